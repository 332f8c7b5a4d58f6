<%@ Control Language="C#" Inherits="cn_bottom" %>
<div class="bottom">
<ul><%=bottomsg %></ul>
<p>友情链接：<%=linkstr %></p>
<p><asp:Label ID="Label1" runat="server" /></p>
</div>
