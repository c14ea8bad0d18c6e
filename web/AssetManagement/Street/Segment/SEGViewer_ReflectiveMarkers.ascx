<%@ Control Language="C#" %>
<wx:GroupBox id="GBReflectiveMarkers" Caption="Reflective markers" runat="server">
  <wx:Grid id="gdReflectiveMarkers" Bind="StreetSegment.SegmentReflectiveMaterials" DataKey="SegmentDetailKey" Editable="true" runat="server">
    <wx:GridColumn id="gcReflectorType" Bind="ReflectorType.Code" Caption="Reflector type" runat="server" />
    <wx:GridColumn id="gcReflectorColor" Bind="Color.Code" Caption="Color" runat="server" />
    <wx:GridColumn id="gcQuantity" Bind="Quantity" Caption="Quantity" runat="server" />
    <wx:GridColumn id="gcLocation" Bind="Location" Caption="Location" runat="server" />
    <wx:GridColumn id="gcLaneID" Bind="Lane.ID" Caption="Lane" runat="server" />
    <wx:GridColumn id="gcDetailKey" Bind="SegmentDetailKey" Caption="Key" ReadOnly="true" runat="server" />
  </wx:Grid>
</wx:GroupBox>
