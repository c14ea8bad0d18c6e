<%@ Control Language="C#" %>
<wx:GroupBox id="GBAssetLookup" Caption="Look up an asset" runat="server">
  <wx:EditBox id="SearchEdit_ebID" Caption="ID" Bind="Search.ID" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdAssets" Bind="SearchResults" DataKey="Asset.AssetKey" SelectRule="SelectResult" SelectText="Choose" runat="server">
    <wx:GridColumn id="gcAssetID" Bind="Asset.ID" Caption="ID" runat="server" />
    <wx:GridColumn id="gcDescription" Bind="Asset.Description" Caption="Description" runat="server" />
    <wx:GridColumn id="gcAddress" Bind="Asset.Address" Caption="Address" runat="server" />
  </wx:Grid>
</wx:GroupBox>
