<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register TagPrefix="sgnl" TagName="General" Src="StreetSignalGeneral.ascx" %>
<%@ Register TagPrefix="sgnl" TagName="Location" Src="SGNLViewer_Location.ascx" %>
<%@ Register TagPrefix="sgnl" TagName="Cabinet" Src="SGNLViewer_Cabinet.ascx" %>
<%@ Register TagPrefix="sgnl" TagName="Detectors" Src="SGNLViewer_Detectors.ascx" %>
<%@ Register TagPrefix="sgnl" TagName="AccessHole" Src="SGNLViewer_AccessHole.ascx" %>
<%@ Register TagPrefix="sgnl" TagName="Associated" Src="SGNLViewer_Associated.ascx" %>
<%@ Register TagPrefix="sgnl" TagName="NamePlate" Src="SGNLViewer_NamePlate.ascx" %>
<%@ Register TagPrefix="sgnl" TagName="PerfInds" Src="SGNLViewer_PerfInds.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Duplicate street signal</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
  <sgnl:General id="General1" runat="server" />
  <sgnl:Location id="Location1" runat="server" />
  <sgnl:Cabinet id="Cabinet1" runat="server" />
  <sgnl:Detectors id="Detectors1" runat="server" />
  <sgnl:AccessHole id="AccessHole1" runat="server" />
  <sgnl:Associated id="Associated1" runat="server" />
  <sgnl:NamePlate id="NamePlate1" runat="server" />
  <sgnl:PerfInds id="PerfInds1" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
  </wx:NavigationBar>
</form>
</body>
</html>
