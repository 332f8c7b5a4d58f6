<%@ Control Language="C#" Inherits="cn_banner" %>
<div class="banner"><%=flashmsg %></div>
