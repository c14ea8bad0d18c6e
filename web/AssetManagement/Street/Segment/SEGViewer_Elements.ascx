<%@ Control Language="C#" %>
<wx:GroupBox id="GBElements" Caption="Elements" runat="server">
  <wx:Grid id="gdElements" Bind="StreetSegment.SegmentElements" Editable="true" runat="server">
    <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
    <wx:GridColumn Bind="Color.Code" Caption="Color" runat="server" />
    <wx:GridColumn Bind="Quantity" Caption="Quantity" runat="server" />
    <wx:GridColumn Bind="Location" Caption="Location" runat="server" />
  </wx:Grid>
</wx:GroupBox>
