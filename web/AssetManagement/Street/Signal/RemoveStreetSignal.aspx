<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.RemoveStreetSignal" %>
<!DOCTYPE html>
<html>
<head><title>Remove street signal</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupArea id="GroupArea1" Caption="Remove street signal" runat="server">
  <wx:GroupArea id="gaAssetInformation" Caption="Asset information" runat="server">
    <wx:EditBox id="ebAssetID" Caption="Unit ID" Bind="Installation.AssetId" Required="true" runat="server" />
    <wx:EditBox id="ebRemovalDate" Caption="Removal date" Bind="Installation.RemovalDate" runat="server" />
  </wx:GroupArea>
  <wx:GroupArea id="gaAssetInventory" Caption="Asset inventory" runat="server">
    <wx:EditBox id="ebServiceStatus" Caption="Service status" Bind="Installation.ServiceStatus" runat="server" />
  </wx:GroupArea>
  <wx:GroupArea id="gaUsageReading" Caption="Usage reading" runat="server">
    <wx:EditBox id="ebReading" Caption="Reading" Bind="Installation.Reading" runat="server" />
    <wx:TextTemplate id="ttRecordZeroReading" Text="Record a zero reading in place of the reading:" runat="server" />
    <wx:CheckBox id="chkZeroReading" Text="Zero reading" Bind="Installation.ZeroReading" runat="server" />
  </wx:GroupArea>
</wx:GroupArea>
<wx:NavigationBar id="nbRemoveAsset" runat="server">
  <wx:Button id="BtnRemove" Text="Remove" Rule="Remove" runat="server" />
</wx:NavigationBar>
<p><a href="../../../Default.aspx">Home</a></p>
</form>
</body>
</html>
