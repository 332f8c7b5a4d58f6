<%@ Control Language="C#" Inherits="cn_left_about" %>
<div class="left_title"><p>关于我们</p></div>
<div class="left_con">
<p>公司简介</p>
</div>
