<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.InfoViewerPage" %>
<!DOCTYPE html>
<html>
<head><title>Street signal</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" Caption="Street signal" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="StreetSignal.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="StreetSignal.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="StreetSignal.Address" runat="server" />
</wx:GroupBox>
<wx:TabPane id="TPViewer" runat="server">
  <wx:TabPage id="Location" Title="Location" Method="Rule_swpLocation" runat="server" />
  <wx:TabPage id="Poles" Title="Poles" Method="Rule_swpPoles" runat="server" />
  <wx:TabPage id="SignalHeads" Title="Signal heads" Method="Rule_swpSignalHeads" runat="server" />
  <wx:TabPage id="Cabinet" Title="Cabinet" Method="Rule_swpCabinet" runat="server" />
  <wx:TabPage id="Detectors" Title="Detectors" Method="Rule_swpDetectors" runat="server" />
  <wx:TabPage id="AccessHole" Title="Access hole" Method="Rule_swpAccessHole" runat="server" />
  <wx:TabPage id="History" Title="History" Method="Rule_swpHistory" runat="server" />
  <wx:TabPage id="Associated" Title="Associated" Method="Rule_swpAssociated" runat="server" />
  <wx:TabPage id="NamePlate" Title="Name plate" Method="Rule_swpNamePlate" runat="server" />
  <wx:TabPage id="PerfInds" Title="Performance" Method="Rule_swpPerfInds" runat="server" />
  <wx:TabPage id="Attach" Title="Attachments" Method="Rule_swpAttach" runat="server" />
  <wx:TabPage id="Comments" Title="Comments" Method="Rule_swpComments" runat="server" />
</wx:TabPane>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnPrevious" Text="Previous" Rule="InfoPreviousButtonClicked" runat="server" />
  <wx:Button id="BtnNext" Text="Next" Rule="InfoNextButtonClicked" runat="server" />
  <wx:Button id="BtnSave" Text="Save" Rule="PreUpdateRule" runat="server" />
  <wx:Button id="BtnDuplicate" Text="Duplicate" Rule="DuplicateAsset" runat="server" />
  <wx:Button id="BtnCreateInspection" Text="Create an inspection" Rule="CreateServiceInspection" runat="server" />
</wx:NavigationBar>
<p><a href="../../../Default.aspx">Home</a></p>
</form>
</body>
</html>
