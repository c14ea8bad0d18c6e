<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.AppletView" %>
<!DOCTYPE html>
<html>
<head><title>Street assets</title><link rel="stylesheet" href="Site.css" /></head>
<body>
<form id="Form1" runat="server">
</form>
<p><a href="Default.aspx">Home</a></p>
</body>
</html>
