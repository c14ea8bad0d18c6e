<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Severities</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:Grid id="gdSeverities" Bind="ObsSeverity" Editable="true" runat="server">
  <wx:GridColumn id="gcSeverityID" Bind="ID" Caption="Severity" runat="server" />
  <wx:GridColumn id="gcDescription" Bind="Description" Caption="Description" runat="server" />
  <wx:GridColumn id="gcRank" Bind="Rank" Caption="Rank" runat="server" />
</wx:Grid>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveSeverities" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
