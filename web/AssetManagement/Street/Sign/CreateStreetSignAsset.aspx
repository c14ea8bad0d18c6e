<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetSignAsset" %>
<%@ Register TagPrefix="sign" TagName="General" Src="StreetSignGeneral.ascx" %>
<%@ Register TagPrefix="sign" TagName="Location" Src="SIGNViewer_Location.ascx" %>
<%@ Register TagPrefix="sign" TagName="Structural" Src="SIGNViewer_Structural.ascx" %>
<%@ Register TagPrefix="sign" TagName="Information" Src="SIGNViewer_Information.ascx" %>
<%@ Register TagPrefix="sign" TagName="SecondarySigns" Src="SIGNViewer_SecondarySigns.ascx" %>
<%@ Register TagPrefix="sign" TagName="Associated" Src="SIGNViewer_Associated.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Create street sign</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:TabPane id="TPCreate" runat="server">
  <wx:TabPage id="General" Title="General" runat="server">
    <sign:General id="General1" runat="server" />
    <sign:Location id="Location1" runat="server" />
    <wx:NavigationBar id="NBCreateAsset" runat="server">
      <wx:Button id="BtnNext" Text="Next" Rule="OnNextFromCreateAsset" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="Details" Title="Sign" runat="server">
    <sign:Structural id="Structural1" runat="server" />
    <sign:Information id="Information1" runat="server" />
    <sign:SecondarySigns id="SecondarySigns1" runat="server" />
    <sign:Associated id="Associated1" runat="server" />
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
</wx:TabPane>
</form>
</body>
</html>
