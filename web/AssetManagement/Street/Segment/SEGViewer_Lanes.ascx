<%@ Control Language="C#" %>
<wx:GroupBox id="GBLanes" Caption="Lanes" runat="server">
  <wx:Grid id="gdLanes" Bind="StreetSegment.SegmentLanes" Editable="true" runat="server">
    <wx:GridColumn Bind="ID" Caption="Lane ID" runat="server" />
    <wx:GridColumn Bind="LaneType" Caption="Lane type" runat="server" />
    <wx:GridColumn Bind="Direction" Caption="Direction" runat="server" />
    <wx:GridColumn Bind="Width" Caption="Width" runat="server" />
  </wx:Grid>
</wx:GroupBox>
