<%@ Control Language="C#" %>
<wx:GroupBox id="GBInformation" Caption="Information" runat="server">
  Asset key: <wx:Label id="LblAssetKey" Bind="Tree.AssetKey" runat="server" />,
  asset type: <wx:Label id="LblAssetType" Bind="Tree.AssetType.AssetType" runat="server" />
</wx:GroupBox>
