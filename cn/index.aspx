<%@ Page Language="C#" %>
<%@ Register Src="banner.ascx" TagName="banner" TagPrefix="uc" %>
<%@ Register Src="left_about.ascx" TagName="left_about" TagPrefix="uc" %>
<%@ Register Src="left_hotpro.ascx" TagName="left_hotpro" TagPrefix="uc" %>
<%@ Register Src="left_text.ascx" TagName="left_text" TagPrefix="uc" %>
<%@ Register Src="bottom.ascx" TagName="bottom" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<title>首页</title>
</head>
<body>
<form id="form1" runat="server">
<uc:banner ID="banner1" runat="server" />
<div class="left">
<uc:left_about ID="left_about1" runat="server" />
<uc:left_hotpro ID="left_hotpro1" runat="server" />
<uc:left_text ID="left_text1" runat="server" />
</div>
<uc:bottom ID="bottom1" runat="server" />
</form>
</body>
</html>
