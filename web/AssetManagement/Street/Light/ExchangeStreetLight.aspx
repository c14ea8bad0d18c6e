<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.ExchangeStreetLight" %>
<!DOCTYPE html>
<html>
<head><title>Exchange street light</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupArea id="ExchangeAssetInformationGroupArea" Caption="Exchange" runat="server">
  <wx:EditBox id="ebExchangeDate" Caption="Exchange date" Bind="Installation.ExchangeDate" runat="server" />
</wx:GroupArea>
<wx:GroupArea id="ExchangeRemovedAssetGroupArea" Caption="Light removed" runat="server">
  <wx:EditBox id="ebRemovableAssetId" Caption="Unit ID" Bind="Installation.RemovableAssetId" Required="true" runat="server" />
  <wx:EditBox id="ebRemovableAssetServiceStatus" Caption="Service status" Bind="Installation.RemovableServiceStatus" runat="server" />
  <wx:EditBox id="ebRemovableAssetReading" Caption="Reading" Bind="Installation.RemovableReading" runat="server" />
  <wx:TextTemplate id="ttOldAssetRecordZeroReading" Text="Record a zero reading in place of the reading:" runat="server" />
  <wx:CheckBox id="chkRemovableAssetZeroReading" Text="Zero reading" Bind="Installation.RemovableZeroReading" runat="server" />
</wx:GroupArea>
<wx:GroupArea id="ExchangeInstalledAssetGroupArea" Caption="Light installed" runat="server">
  <wx:EditBox id="ebInstallableAssetId" Caption="Unit ID" Bind="Installation.InstallableAssetId" Required="true" runat="server" />
  <wx:EditBox id="ebInstallableServiceStatus" Caption="Service status" Bind="Installation.InstallableServiceStatus" runat="server" />
  <wx:EditBox id="ebInstallableAssetReading" Caption="Reading" Bind="Installation.InstallableReading" runat="server" />
  <wx:TextTemplate id="ttRecordZeroReading" Text="Record a zero reading in place of the reading:" runat="server" />
  <wx:CheckBox id="chkInstallableAssetZeroReading" Text="Zero reading" Bind="Installation.InstallableZeroReading" runat="server" />
</wx:GroupArea>
<wx:NavigationBar id="nbExchangeStreetLight" runat="server">
  <wx:Button id="BtnExchange" Text="Exchange" Rule="Exchange" runat="server" />
</wx:NavigationBar>
<p><a href="../../../Default.aspx">Home</a></p>
</form>
</body>
</html>
