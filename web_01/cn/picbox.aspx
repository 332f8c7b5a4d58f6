<%@ Page Language="C#" Inherits="web_01_cn_picbox" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<title>图片</title>
</head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
