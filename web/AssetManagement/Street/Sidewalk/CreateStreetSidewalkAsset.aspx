<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetSidewalkAsset" %>
<%@ Register TagPrefix="sw" TagName="General" Src="StreetSidewalkGeneral.ascx" %>
<%@ Register TagPrefix="sw" TagName="Location" Src="SWViewer_Location.ascx" %>
<%@ Register TagPrefix="sw" TagName="Structural" Src="SWViewer_Structural.ascx" %>
<%@ Register TagPrefix="sw" TagName="Associated" Src="SWViewer_Associated.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Create street sidewalk</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:TabPane id="TPCreate" runat="server">
  <wx:TabPage id="General" Title="General" runat="server">
    <sw:General id="General1" runat="server" />
    <sw:Location id="Location1" runat="server" />
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnNext" Text="Next" Rule="OnNextFromCreateAsset" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="Details" Title="Sidewalk" runat="server">
    <sw:Structural id="Structural1" runat="server" />
    <sw:Associated id="Associated1" runat="server" />
    <wx:NavigationBar id="NavigationBar2" runat="server">
      <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
</wx:TabPane>
</form>
</body>
</html>
