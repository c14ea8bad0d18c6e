<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetLandscapeAsset" %>
<%@ Register TagPrefix="land" TagName="Structural" Src="LANDViewer_Structural.ascx" %>
<%@ Register TagPrefix="land" TagName="Associated" Src="LANDViewer_Associated.ascx" %>
<%@ Register TagPrefix="land" TagName="Vegetation" Src="LANDViewer_Vegetation.ascx" %>
<%@ Register TagPrefix="land" TagName="Irrigation" Src="LANDViewer_Irrigation.ascx" %>
<%@ Register TagPrefix="land" TagName="ChemicalApplication" Src="LANDViewer_ChemicalApplication.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Create street landscape</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:TabPane id="TPCreate" runat="server">
  <wx:TabPage id="General" Title="General" runat="server">
    <wx:GroupBox id="GroupBox1" Caption="Street landscape" runat="server">
      <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="Landscape.ID" Required="true" runat="server" />
      <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Landscape.Description" runat="server" />
      <wxp:AddressControl id="uccAddress" Bind="Landscape.Address" runat="server" />
    </wx:GroupBox>
    <wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
      <wx:EditBox id="EBArea" Caption="Area" Bind="Landscape.Area.Code" runat="server" />
      <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Landscape.SubArea.Code" runat="server" />
      <wx:EditBox id="EBDistrict" Caption="District" Bind="Landscape.District.Code" runat="server" />
      <wx:EditBox id="EBLocation" Caption="Location" Bind="Landscape.Location.Code" runat="server" />
      <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="Landscape.MapNumber" runat="server" />
      <wx:EditBox id="EBParcel" Caption="Parcel" Bind="Landscape.Parcel.ParcelID" runat="server" />
      <wx:EditBox id="EBXCoordinate" Caption="X" Bind="Landscape.XCoordinate" runat="server" />
      <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="Landscape.YCoordinate" runat="server" />
      <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="Landscape.ZCoordinate" runat="server" />
    </wx:GroupBox>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnNext" Text="Next" Rule="OnNextFromCreateAsset" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="Details" Title="Landscape" runat="server">
    <land:Structural id="Structural1" runat="server" />
    <land:Associated id="Associated1" runat="server" />
    <land:Vegetation id="Vegetation1" runat="server" />
    <land:Irrigation id="Irrigation1" runat="server" />
    <land:ChemicalApplication id="ChemicalApplication1" runat="server" />
    <wx:NavigationBar id="NBCreateAsset" runat="server">
      <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
</wx:TabPane>
</form>
</body>
</html>
