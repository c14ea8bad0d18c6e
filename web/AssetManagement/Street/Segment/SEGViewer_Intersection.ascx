<%@ Control Language="C#" %>
<wx:GroupBox id="GBIntersection" Caption="Intersections" runat="server">
  <wx:Grid id="gdIntersection" Bind="SegmentIntersections" DataKey="SegmentDetailKey" Editable="true" AddRule="OnAddIntersection" UpdateRule="OnUpdateIntersection" runat="server">
    <wx:GridColumn id="gcIntersectionId" Bind="Intersection.ID" Caption="Intersection ID" runat="server" />
    <wx:GridColumn id="gcLocation" Bind="Location" Caption="Location" runat="server" />
    <wx:GridColumn id="gcDetailKey" Bind="SegmentDetailKey" Caption="Key" ReadOnly="true" runat="server" />
  </wx:Grid>
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnFindIntersection" Text="Find intersection" Rule="OnIntersectionIdPopup" runat="server" />
  </wx:NavigationBar>
</wx:GroupBox>
