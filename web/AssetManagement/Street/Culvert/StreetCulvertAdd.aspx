<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetCulvertAsset" %>
<%@ Register TagPrefix="cul" TagName="General" Src="StreetCulvertGeneral.ascx" %>
<%@ Register TagPrefix="cul" TagName="Location" Src="CULViewer_Location.ascx" %>
<%@ Register TagPrefix="cul" TagName="Structural" Src="CULViewer_Structural.ascx" %>
<%@ Register TagPrefix="cul" TagName="InletInfo" Src="CULViewer_InletInfo.ascx" %>
<%@ Register TagPrefix="cul" TagName="OutletInfo" Src="CULViewer_OutletInfo.ascx" %>
<%@ Register TagPrefix="cul" TagName="Associated" Src="CULViewer_Associated.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Duplicate street culvert</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
  <cul:General id="General1" runat="server" />
  <cul:Location id="Location1" runat="server" />
  <cul:Structural id="Structural1" runat="server" />
  <cul:InletInfo id="InletInfo1" runat="server" />
  <cul:OutletInfo id="OutletInfo1" runat="server" />
  <cul:Associated id="Associated1" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
  </wx:NavigationBar>
</form>
</body>
</html>
