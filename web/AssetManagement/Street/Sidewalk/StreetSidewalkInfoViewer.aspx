<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.StreetSidewalkInfoViewer" %>
<!DOCTYPE html>
<html>
<head><title>Street sidewalk</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" Caption="Street sidewalk" runat="server">
  <wx:EditBox id="EBSidewalkID" Caption="Unit ID" Bind="Sidewalk.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Sidewalk.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="Sidewalk.Address" runat="server" />
</wx:GroupBox>
<wx:TabPane id="TPViewer" runat="server">
  <wx:TabPage id="Location" Title="Location" Method="Rule_swpLocation" runat="server" />
  <wx:TabPage id="Structural" Title="Structural" Method="Rule_swpStructural" runat="server" />
  <wx:TabPage id="Associated" Title="Associated" Method="Rule_swpAssociated" runat="server" />
  <wx:TabPage id="Elements" Title="Elements" Method="Rule_swpElements" runat="server" />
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
