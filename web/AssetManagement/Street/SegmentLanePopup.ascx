<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Lanes of the segment" runat="server">
  <wx:EditBox id="SearchEdit_ebID" Caption="Lane ID" Bind="Search.ID" runat="server" />
  <wx:EditBox id="SearchEdit_ebLaneType" Caption="Lane type" Bind="Search.LaneType" runat="server" />
  <wx:EditBox id="SearchEdit_ebDirection" Caption="Direction" Bind="Search.Direction" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdSegmentLanes" Bind="SearchResults" DataKey="ID" SelectRule="SelectResult" SelectText="Choose" runat="server">
    <wx:GridColumn id="gcLaneID" Bind="ID" Caption="Lane ID" runat="server" />
    <wx:GridColumn id="gcLaneType" Bind="LaneType" Caption="Lane type" runat="server" />
    <wx:GridColumn id="gcDirection" Bind="Direction" Caption="Direction" runat="server" />
    <wx:GridColumn id="gcWidth" Bind="Width" Caption="Width" runat="server" />
  </wx:Grid>
</wx:GroupBox>
