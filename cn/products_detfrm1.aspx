<%@ Page Language="C#" Inherits="cn_products_detfrm1" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<title>相关产品</title>
</head>
<body>
<table border="0" cellpadding="0" cellspacing="5">
<tr><%=proinfo %></tr>
</table>
</body>
</html>
