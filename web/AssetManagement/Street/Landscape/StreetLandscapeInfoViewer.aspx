<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.StreetLandscapeInfoViewer" %>
<!DOCTYPE html>
<html>
<head><title>Street landscape</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" Caption="Street landscape" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="Landscape.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Landscape.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="Landscape.Address" runat="server" />
</wx:GroupBox>
<wx:TabPane id="TPViewer" runat="server">
  <wx:TabPage id="Location" Title="Location" Method="Rule_swpLocation" runat="server" />
  <wx:TabPage id="Structural" Title="Structural" Method="Rule_swpStructural" runat="server" />
  <wx:TabPage id="Associated" Title="Associated" Method="Rule_swpAssociated" runat="server" />
  <wx:TabPage id="Vegetation" Title="Vegetation" Method="Rule_swpVegetation" runat="server" />
  <wx:TabPage id="Irrigation" Title="Irrigation" Method="Rule_swpIrrigation" runat="server" />
  <wx:TabPage id="ChemicalApplication" Title="Chemical applications" Method="Rule_swpChemicalApplication" runat="server" />
  <wx:TabPage id="Attach" Title="Attachments" Method="Rule_swpAttach" runat="server" />
  <wx:TabPage id="Comments" Title="Comments" Method="Rule_swpComments" runat="server" />
</wx:TabPane>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnPrevious" Text="Previous" Rule="InfoPreviousButtonClicked" runat="server" />
  <wx:Button id="BtnNext" Text="Next" Rule="InfoNextButtonClicked" runat="server" />
  <wx:Button id="BtnSave" Text="Save" Rule="DefaultUpdateRule" runat="server" />
  <wx:Button id="BtnDuplicate" Text="Duplicate" Rule="DuplicateAsset" runat="server" />
  <wx:Button id="BtnCreateInspection" Text="Create an inspection" Rule="CreateServiceInspection" runat="server" />
</wx:NavigationBar>
<p><a href="../../../Default.aspx">Home</a></p>
</form>
</body>
</html>
