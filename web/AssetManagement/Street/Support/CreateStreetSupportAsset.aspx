<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetSupportAsset" %>
<%@ Register TagPrefix="sup" TagName="General" Src="StreetSupportGeneral.ascx" %>
<%@ Register TagPrefix="sup" TagName="Location" Src="SUPViewer_Location.ascx" %>
<%@ Register TagPrefix="sup" TagName="Structural" Src="SUPViewer_Structural.ascx" %>
<%@ Register TagPrefix="sup" TagName="Associated" Src="SUPViewer_Associated.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Create street support</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:TabPane id="TPCreate" runat="server">
  <wx:TabPage id="General" Title="General" runat="server">
    <sup:General id="General1" runat="server" />
    <sup:Location id="Location1" runat="server" />
    <wx:NavigationBar id="NBCreateAsset" runat="server">
      <wx:Button id="BtnNext" Text="Next" Rule="OnNextFromCreateAsset" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="Details" Title="Support" runat="server">
    <sup:Structural id="Structural1" runat="server" />
    <sup:Associated id="Associated1" runat="server" />
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
</wx:TabPane>
</form>
</body>
</html>
