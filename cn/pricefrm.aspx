<%@ Page Language="C#" Inherits="cn_pricefrm" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<title>产品报价</title>
<script type="text/javascript">
// 鼠标移到产品名称上时显示产品图片，移开时隐藏
function showTrendtd(td, id) {
    var pic = document.getElementById(id);
    pic.style.display = 'block';
    td.onmouseout = function () { pic.style.display = 'none'; };
}
</script>
</head>
<body>
<table width="100%" border="0" cellpadding="0" cellspacing="1" bgcolor="#cccccc">
<tr><%=classstr %></tr>
</table>
<table width="100%" border="0" cellpadding="3" cellspacing="0">
<%=prostr %>
</table>
</body>
</html>
