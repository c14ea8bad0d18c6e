<%@ Control Language="C#" %>
<wx:GroupBox id="GBInformation" Caption="Information" runat="server">
  Asset key: <wx:Label id="LblAssetKey" Bind="Support.AssetKey" runat="server" />,
  asset type: <wx:Label id="LblAssetType" Bind="Support.AssetType.AssetType" runat="server" />
</wx:GroupBox>
