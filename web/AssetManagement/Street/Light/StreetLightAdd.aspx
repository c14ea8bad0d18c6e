<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetLightAsset" %>
<%@ Register TagPrefix="lght" TagName="General" Src="StreetLightGeneral.ascx" %>
<%@ Register TagPrefix="lght" TagName="Location" Src="LGHTViewer_Location.ascx" %>
<%@ Register TagPrefix="lght" TagName="Control" Src="LGHTViewer_Control.ascx" %>
<%@ Register TagPrefix="lght" TagName="Pole" Src="LGHTViewer_Pole.ascx" %>
<%@ Register TagPrefix="lght" TagName="Bracket" Src="LGHTViewer_Bracket.ascx" %>
<%@ Register TagPrefix="lght" TagName="Associated" Src="LGHTViewer_Associated.ascx" %>
<%@ Register TagPrefix="lght" TagName="NamePlate" Src="LGHTViewer_NamePlate.ascx" %>
<%@ Register TagPrefix="lght" TagName="PerfInds" Src="LGHTViewer_PerfInds.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Duplicate street light</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
  <lght:General id="General1" runat="server" />
  <lght:Location id="Location1" runat="server" />
  <lght:Pole id="Pole1" runat="server" />
  <lght:Control id="Control1" runat="server" />
  <lght:Bracket id="Bracket1" runat="server" />
  <lght:Associated id="Associated1" runat="server" />
  <lght:NamePlate id="NamePlate1" runat="server" />
  <lght:PerfInds id="PerfInds1" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnFinish" Text="Finish" Rule="PreSaveRule" runat="server" />
  </wx:NavigationBar>
</form>
</body>
</html>
