<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LGHTLookupServiceInsp" %>
<wx:GroupBox id="GroupBox1" Caption="Look up street light inspections" runat="server">
  <wx:AssetControl id="acAsset" Caption="Asset unit ID" Bind="Search.AssetID" runat="server" />
  <wx:EditBox id="inspTypeEditBox" Caption="Inspection type" Bind="Search.InspTypeID" runat="server" />
  <wx:EditBox id="ebCrew" Caption="Crew" Bind="Search.Crew" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gLookupInsp" Bind="SearchResults" DataKey="InspectionNumber" SelectRule="OpenInspection" SelectText="Open" Editable="true" DeleteRule="OnDeleteInspection" runat="server">
    <wx:GridColumn id="gcInspectionNumber" Bind="InspectionNumber" Caption="Number" runat="server" />
    <wx:GridColumn id="gcAssetID" Bind="AssetID" Caption="Asset" runat="server" />
    <wx:GridColumn id="gcInspType" Bind="InspTypeID" Caption="Type" runat="server" />
    <wx:GridColumn id="gcScheduled" Bind="ScheduledDate" Caption="Scheduled" runat="server" />
    <wx:GridColumn id="gcCompleted" Bind="CompletedDate" Caption="Completed" runat="server" />
  </wx:Grid>
</wx:GroupBox>
