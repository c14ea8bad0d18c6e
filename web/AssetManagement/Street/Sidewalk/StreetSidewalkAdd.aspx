<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetSidewalkAsset" %>
<%@ Register TagPrefix="sw" TagName="General" Src="StreetSidewalkGeneral.ascx" %>
<%@ Register TagPrefix="sw" TagName="Location" Src="SWViewer_Location.ascx" %>
<%@ Register TagPrefix="sw" TagName="Structural" Src="SWViewer_Structural.ascx" %>
<%@ Register TagPrefix="sw" TagName="Associated" Src="SWViewer_Associated.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Duplicate street sidewalk</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
  <sw:General id="General1" runat="server" />
  <sw:Location id="Location1" runat="server" />
  <sw:Structural id="Structural1" runat="server" />
  <sw:Associated id="Associated1" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
  </wx:NavigationBar>
</form>
</body>
</html>
