<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetTreeAsset" %>
<%@ Register TagPrefix="tr" TagName="General" Src="StreetTreeGeneral.ascx" %>
<%@ Register TagPrefix="tr" TagName="Location" Src="TRViewer_Location.ascx" %>
<%@ Register TagPrefix="tr" TagName="Structural" Src="TRViewer_Structural.ascx" %>
<%@ Register TagPrefix="tr" TagName="Associated" Src="TRViewer_Associated.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Duplicate street tree</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
  <tr:General id="General1" runat="server" />
  <tr:Location id="Location1" runat="server" />
  <tr:Structural id="Structural1" runat="server" />
  <tr:Associated id="Associated1" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
  </wx:NavigationBar>
</form>
</body>
</html>
