<%@ Control Language="C#" %>
<wx:GroupBox id="GBVegetation" Caption="Vegetation" runat="server">
  <wx:Grid id="gdVegetation" Bind="Landscape.LandscapeVegitations" Editable="true" runat="server">
    <wx:GridColumn Bind="Species" Caption="Species" runat="server" />
    <wx:GridColumn Bind="Quantity" Caption="Quantity" runat="server" />
  </wx:Grid>
</wx:GroupBox>
