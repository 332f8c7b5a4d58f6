<%@ Page Language="C#" Inherits="cn_prohot2" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
<meta charset="utf-8" />
<title>热销产品</title>
<script type="text/javascript">
// 显示第 n 个产品框，隐藏其他框，并把标签高亮移到第 n 个标签
var counts = <%=counts %>;
function clip_Switch(n) {
    for (var j = 1; j < counts; j++) {
        document.getElementById('newsbox' + j).style.display = j == n ? 'block' : 'none';
        document.getElementById('clipNum' + j).className = j == n ? 'pro_con_title02' : '';
    }
}
</script>
</head>
<body>
<table border="0" cellpadding="0" cellspacing="0">
<tr><%=classinfo %></tr>
</table>
<%=coninfo %>
</body>
</html>
