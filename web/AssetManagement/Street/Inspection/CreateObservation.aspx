<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Observation</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBObservation" Caption="Observation" runat="server">
  <wx:EditBox id="EBObservation" Caption="Observation" Bind="ServiceInspObservation.ObservationID" Required="true" Rule="FindObservation" runat="server" />
  <wx:EditBox id="EBSeverity" Caption="Severity" Bind="ServiceInspObservation.SeverityID" Rule="FindSeverity" runat="server" />
  <wx:EditBox id="EBComponentType" Caption="Component type" Bind="ServiceInspObservation.ComponentTypeCode" Rule="FindComponentType" runat="server" />
  <wx:EditBox id="EBComments" Caption="Comments" Bind="ServiceInspObservation.Comments" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveObservation" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
