<%@ Control Language="C#" %>
<wx:GroupBox id="GBReflectiveMarkers" Caption="Reflective markers" runat="server">
  <wx:Grid id="gdReflectiveMarkers" Bind="Intersection.IntersectionReflectiveMarkers" Editable="true" runat="server">
    <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
    <wx:GridColumn Bind="Color.Code" Caption="Color" runat="server" />
    <wx:GridColumn Bind="Quantity" Caption="Quantity" runat="server" />
    <wx:GridColumn Bind="Location" Caption="Location" runat="server" />
  </wx:Grid>
</wx:GroupBox>
