<%@ Control Language="C#" %>
<wx:GroupBox id="GBAttachedAssets" Caption="Attached assets" runat="server">
  <wx:Grid id="gdAttachedAssets" Bind="" runat="server">
    <wx:GridColumn id="gcAssetType" Caption="Asset type" runat="server" />
    <wx:GridColumn id="gcUnitID" Caption="Unit ID" runat="server" />
    <wx:GridColumn id="gcMountingType" Caption="Mounting type" runat="server" />
    <wx:GridColumn id="gcMountingMaterial" Caption="Mounting material" runat="server" />
    <wx:GridColumn id="gcMountingHeight" Caption="Mounting height" runat="server" />
    <wx:GridColumn id="gcAssetsKey" Caption="Asset key" runat="server" />
  </wx:Grid>
</wx:GroupBox>
