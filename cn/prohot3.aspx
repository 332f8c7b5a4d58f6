<%@ Page Language="C#" Inherits="cn_prohot3" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<title>推荐产品</title>
</head>
<body>
<div class="products" id="newsbox1"><%=proinfo1 %></div>
<div class="products" id="newsbox2"><%=proinfo2 %></div>
<div class="products" id="newsbox3"><%=proinfo3 %></div>
<div class="products" id="newsbox4"><%=proinfo4 %></div>
<div class="products" id="newsbox5"><%=proinfo5 %></div>
</body>
</html>
