<%@ Control Language="C#" %>
<wx:GroupBox id="GBIrrigation" Caption="Irrigation" runat="server">
  <wx:Grid id="gdIrrigation" Bind="Landscape.LandscapeIrrigationComponents" Editable="true" runat="server">
    <wx:GridColumn Bind="ComponentType" Caption="Component type" runat="server" />
    <wx:GridColumn Bind="Quantity" Caption="Quantity" runat="server" />
  </wx:Grid>
</wx:GroupBox>
