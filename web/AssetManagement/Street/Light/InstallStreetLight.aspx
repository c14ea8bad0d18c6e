<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.InstallStreetLight" %>
<!DOCTYPE html>
<html>
<head><title>Install street light</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupArea id="gaContainer" Caption="Install street light" runat="server">
  <wx:GroupArea id="gaAssetInformation" Caption="Asset information" runat="server">
    <wx:EditBox id="ebAssetId" Caption="Unit ID" Bind="Installation.AssetId" Required="true" runat="server" />
    <wx:EditBox id="ebInstalledDate" Caption="Installed date" Bind="Installation.InstalledDate" runat="server" />
  </wx:GroupArea>
  <wx:GroupArea id="gaAssetInventory" Caption="Asset inventory" runat="server">
    <wx:EditBox id="ebServiceStatus" Caption="Service status" Bind="Installation.ServiceStatus" runat="server" />
    <wxp:AddressControl id="AddressControl" Bind="Installation.Address" runat="server" />
    <wx:EditBox id="ebAddressKey" Caption="Address key" Bind="Installation.Address.AddressKey" ReadOnly="true" runat="server" />
    <wx:EditBox id="ebPosition" Caption="Position" Bind="Installation.Position" runat="server" />
  </wx:GroupArea>
  <wx:GroupArea id="gaUsageReading" Caption="Usage reading" runat="server">
    <wx:EditBox id="ebReading" Caption="Reading" Bind="Installation.Reading" runat="server" />
    <wx:TextTemplate id="ttRecordZeroReading" Text="Record a zero reading in place of the reading:" runat="server" />
    <wx:CheckBox id="chkZeroReading" Text="Zero reading" Bind="Installation.ZeroReading" runat="server" />
  </wx:GroupArea>
</wx:GroupArea>
<wx:NavigationBar id="nbInstallAsset" runat="server">
  <wx:Button id="BtnInstall" Text="Install" Rule="Install" runat="server" />
</wx:NavigationBar>
<p><a href="../../../Default.aspx">Home</a></p>
</form>
</body>
</html>
