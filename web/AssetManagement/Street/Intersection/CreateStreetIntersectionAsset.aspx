<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetIntersectionAsset" %>
<%@ Register TagPrefix="int" TagName="General" Src="StreetIntersectionGeneral.ascx" %>
<%@ Register TagPrefix="int" TagName="Location" Src="INTViewer_Location.ascx" %>
<%@ Register TagPrefix="int" TagName="Associated" Src="INTViewer_Associated.ascx" %>
<%@ Register TagPrefix="int" TagName="LaneMarkings" Src="INTViewer_LaneMarkings.ascx" %>
<%@ Register TagPrefix="int" TagName="Legends" Src="INTViewer_Legends.ascx" %>
<%@ Register TagPrefix="int" TagName="CrossWalks" Src="INTViewer_CrossWalks.ascx" %>
<%@ Register TagPrefix="int" TagName="ReflectiveMarkers" Src="INTViewer_ReflectiveMarkers.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Create street intersection</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:TabPane id="TPCreate" runat="server">
  <wx:TabPage id="General" Title="General" runat="server">
    <int:General id="General1" runat="server" />
    <int:Location id="Location1" runat="server" />
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnNext" Text="Next" Rule="OnNextFromCreateAsset" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="Details" Title="Intersection" runat="server">
    <int:Associated id="Associated1" runat="server" />
    <int:LaneMarkings id="LaneMarkings1" runat="server" />
    <int:Legends id="Legends1" runat="server" />
    <int:CrossWalks id="CrossWalks1" runat="server" />
    <int:ReflectiveMarkers id="ReflectiveMarkers1" runat="server" />
    <wx:NavigationBar id="NBCreateAsset" runat="server">
      <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
</wx:TabPane>
</form>
</body>
</html>
