<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetSegmentAsset" %>
<%@ Register TagPrefix="seg" TagName="General" Src="StreetSegmentGeneral.ascx" %>
<%@ Register TagPrefix="seg" TagName="Location" Src="SEGViewer_Location.ascx" %>
<%@ Register TagPrefix="seg" TagName="Structural" Src="SEGViewer_Structural.ascx" %>
<%@ Register TagPrefix="seg" TagName="Associated" Src="SEGViewer_Associated.ascx" %>
<%@ Register TagPrefix="seg" TagName="Components" Src="SEGViewer_Components.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Create street segment</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:TabPane id="TPCreate" runat="server">
  <wx:TabPage id="General" Title="General" runat="server">
    <seg:General id="General1" runat="server" />
    <seg:Location id="Location1" runat="server" />
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnNext" Text="Next" Rule="OnNextFromCreateAsset" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="Details" Title="Segment" runat="server">
    <seg:Structural id="Structural1" runat="server" />
    <seg:Associated id="Associated1" runat="server" />
    <seg:Components id="Components1" runat="server" />
    <wx:NavigationBar id="NavigationBar2" runat="server">
      <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
</wx:TabPane>
</form>
</body>
</html>
