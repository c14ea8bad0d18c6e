<%@ Control Language="C#" %>
<wx:GroupBox id="GBAccessHole" Caption="Access hole" runat="server">
  <wx:EditBox id="EBAccessHoleDiameter" Caption="Diameter" Bind="StreetSignal.AccessHoleDiameter" runat="server" />
  <wx:DropDownBox id="ddbAccessHoleDiameterUOM" Caption="Unit" Bind="StreetSignal.AccessHoleDiameterUOM" runat="server" /><br />
  <wx:EditBox id="EBAccessHoleDepth" Caption="Depth" Bind="StreetSignal.AccessHoleDepth" runat="server" />
  <wx:DropDownBox id="ddbAccessHoleDepthUOM" Caption="Unit" Bind="StreetSignal.AccessHoleDepthUOM" runat="server" />
</wx:GroupBox>
