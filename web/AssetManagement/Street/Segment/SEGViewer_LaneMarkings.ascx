<%@ Control Language="C#" %>
<wx:GroupBox id="GBLaneMarkings" Caption="Lane markings" runat="server">
  <wx:Grid id="gdLaneMarkings" Bind="StreetSegment.SegmentLaneMarkings" DataKey="SegmentDetailKey" SelectRule="OnUpdateLaneMarkings" SelectText="Edit" runat="server">
    <wx:GridColumn Bind="MarkingType" Caption="Marking type" runat="server" />
    <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
    <wx:GridColumn Bind="Color.Code" Caption="Color" runat="server" />
    <wx:GridColumn Bind="Quantity" Caption="Quantity" runat="server" />
    <wx:GridColumn Bind="Location" Caption="Location" runat="server" />
    <wx:GridColumn Bind="Lane.ID" Caption="Lane" runat="server" />
  </wx:Grid>
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnAddLaneMarking" Text="Add lane marking" Rule="OnAddLaneMarkings" runat="server" />
  </wx:NavigationBar>
</wx:GroupBox>
