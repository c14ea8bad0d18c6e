<%@ Control Language="C#" %>
<wx:GroupBox id="GBCrosswalks" Caption="Crosswalks" runat="server">
  <wx:Grid id="gdCrosswalks" Bind="StreetSegment.SegmentCrosswalks" Editable="true" runat="server">
    <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
    <wx:GridColumn Bind="Color.Code" Caption="Color" runat="server" />
    <wx:GridColumn Bind="Quantity" Caption="Quantity" runat="server" />
    <wx:GridColumn Bind="Location" Caption="Location" runat="server" />
  </wx:Grid>
</wx:GroupBox>
