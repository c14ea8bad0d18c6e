<%@ Control Language="C#" %>
<wx:GroupBox id="GBLegends" Caption="Legends" runat="server">
  <wx:Grid id="gdLegends" Bind="StreetSegment.SegmentLegends" DataKey="SegmentDetailKey" SelectRule="OnUpdateLegends" SelectText="Edit" runat="server">
    <wx:GridColumn Bind="Description" Caption="Legend" runat="server" />
    <wx:GridColumn Bind="Color.Code" Caption="Color" runat="server" />
    <wx:GridColumn Bind="Quantity" Caption="Quantity" runat="server" />
    <wx:GridColumn Bind="Location" Caption="Location" runat="server" />
    <wx:GridColumn Bind="Lane.ID" Caption="Lane" runat="server" />
  </wx:Grid>
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnAddLegend" Text="Add legend" Rule="OnAddLegends" runat="server" />
  </wx:NavigationBar>
</wx:GroupBox>
