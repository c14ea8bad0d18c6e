<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetSupportAsset" %>
<%@ Register TagPrefix="sup" TagName="General" Src="StreetSupportGeneral.ascx" %>
<%@ Register TagPrefix="sup" TagName="Location" Src="SUPViewer_Location.ascx" %>
<%@ Register TagPrefix="sup" TagName="Structural" Src="SUPViewer_Structural.ascx" %>
<%@ Register TagPrefix="sup" TagName="Associated" Src="SUPViewer_Associated.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Duplicate street support</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
  <sup:General id="General1" runat="server" />
  <sup:Location id="Location1" runat="server" />
  <sup:Structural id="Structural1" runat="server" />
  <sup:Associated id="Associated1" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
  </wx:NavigationBar>
</form>
</body>
</html>
