<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.AddSidewalkElement" %>
<!DOCTYPE html>
<html>
<head><title>Sidewalk element</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBElement" Caption="Sidewalk element" runat="server">
  <wx:EditBox id="EBElementType" Caption="Element type" Bind="SidewalkElement.ElementType" runat="server" />
  <wx:EditBox id="EBMaterial" Caption="Material" Bind="SidewalkElement.Material" runat="server" /><br />
  <wx:EditBox id="EBLength" Caption="Length" Bind="SidewalkElement.Length" runat="server" />
  <wx:EditBox id="EBWidth" Caption="Width" Bind="SidewalkElement.Width" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
