<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Observations</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:Grid id="gdObservations" Bind="InspTypeObservations" Editable="true" runat="server">
  <wx:GridColumn id="gcObservationID" Bind="ID" Caption="Observation" runat="server" />
  <wx:GridColumn id="gcDescription" Bind="Description" Caption="Description" runat="server" />
  <wx:GridColumn id="gcAction" Bind="Action" Caption="Action" runat="server" />
  <wx:GridColumn id="gcDetailID" Bind="DetailID" Caption="Detail page" runat="server" />
</wx:Grid>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnFindDetailPage" Text="Detail page for the new row" Rule="FindDetailPage" runat="server" />
  <wx:Button id="BtnSave" Text="Save" Rule="SaveObservations" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
