<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Inspection types</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBTypes" Caption="Inspection types" runat="server">
  <wx:Grid id="gdTypes" Bind="InspTypes" DataKey="InspTypeKey" SelectRule="OpenType" SelectText="Open" runat="server">
    <wx:GridColumn id="gcTypeID" Bind="ID" Caption="Name" runat="server" />
    <wx:GridColumn id="gcTypeDescription" Bind="Description" Caption="Description" runat="server" />
  </wx:Grid>
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnAddType" Text="New type" Rule="AddType" runat="server" />
  </wx:NavigationBar>
</wx:GroupBox>
<wx:GroupBox id="GBOpenType" Caption="Open type" runat="server">
  <wx:Label id="LblTypeID" Bind="ServiceInspType.ID" runat="server" />: <wx:Label id="LblTypeDescription" Bind="ServiceInspType.Description" runat="server" />
  <wx:NavigationBar id="NavigationBar2" runat="server">
    <wx:Button id="BtnEditType" Text="Type info" Rule="EditType" runat="server" />
    <wx:Button id="BtnTypeDetail" Text="Type detail" Rule="TypeDetail" runat="server" />
    <wx:Button id="BtnDetailPages" Text="Detail pages" Rule="DetailPages" runat="server" />
    <wx:Button id="BtnIndexes" Text="Indexes" Rule="Indexes" runat="server" />
    <wx:Button id="BtnObservations" Text="Observations" Rule="Observations" runat="server" />
    <wx:Button id="BtnComponents" Text="Component types" Rule="Components" runat="server" />
    <wx:Button id="BtnDeleteType" Text="Delete type" Rule="DeleteType" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdObservations" Bind="TypeObservations" DataKey="ObservationKey" SelectRule="OpenObservation" SelectText="Open" runat="server">
    <wx:GridColumn id="gcObservationID" Bind="ID" Caption="Observation" runat="server" />
    <wx:GridColumn id="gcObservationDescription" Bind="Description" Caption="Description" runat="server" />
  </wx:Grid>
  Open observation: <wx:Label id="LblObservationID" Bind="ServInspTypeObs.ID" runat="server" />
  <wx:NavigationBar id="NavigationBar3" runat="server">
    <wx:Button id="BtnObservationDetail" Text="Observation detail" Rule="ObservationDetail" runat="server" />
    <wx:Button id="BtnSeverities" Text="Severities" Rule="Severities" runat="server" />
  </wx:NavigationBar>
</wx:GroupBox>
<p><a href="../../../Default.aspx">Home</a></p>
</form>
</body>
</html>
