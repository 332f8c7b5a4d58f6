<%@ Control Language="C#" Inherits="cn_left_hotpro" %>
<div class="left_title"><p>热销产品</p></div>
<div class="left_con">
<ul><%=newpro %></ul>
</div>
