<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LANDViewer_Structural" %>
<wx:GroupBox id="GBStructural" Caption="Landscape" runat="server">
  <wx:EditBox id="EBUnitType" Caption="Type" Bind="Landscape.UnitType" runat="server" /><br />
  <wx:EditBox id="EBArea" Caption="Area" Bind="Landscape.AreaSize" runat="server" />
  <wx:DropDownBox id="ddbAreaSizeUOM" Caption="Unit" Bind="Landscape.AreaSizeUOM" runat="server" /><br />
  <wx:EditBox id="EBLength" Caption="Length" Bind="Landscape.Length" runat="server" />
  <wx:DropDownBox id="ddbLengthUOM" Caption="Unit" Bind="Landscape.LengthUOM" runat="server" /><br />
  <wx:EditBox id="EBWidth" Caption="Width" Bind="Landscape.Width" runat="server" />
  <wx:DropDownBox id="ddbWidthUOM" Caption="Unit" Bind="Landscape.WidthUOM" runat="server" /><br />
  <wx:EditBox id="EBHeight" Caption="Height" Bind="Landscape.Height" runat="server" />
  <wx:DropDownBox id="ddbHeightUOM" Caption="Unit" Bind="Landscape.HeightUOM" runat="server" /><br />
  <wx:EditBox id="EBDiameter" Caption="Diameter" Bind="Landscape.Diameter" runat="server" />
  <wx:DropDownBox id="ddbDiameterUOM" Caption="Unit" Bind="Landscape.DiameterUOM" runat="server" />
</wx:GroupBox>
