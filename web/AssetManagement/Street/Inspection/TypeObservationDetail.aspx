<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Observation</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBObservation" Caption="Observation" runat="server">
  <wx:EditBox id="EBObservationID" Caption="Observation" Bind="InspTypeObs.ID" Required="true" runat="server" />
  <wx:EditBox id="EBDescription" Caption="Description" Bind="InspTypeObs.Description" runat="server" />
  <wx:EditBox id="EBAction" Caption="Action" Bind="InspTypeObs.Action" runat="server" />
  <wx:EditBox id="EBDetailID" Caption="Detail page" Bind="InspTypeObs.DetailID" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveObservation" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
