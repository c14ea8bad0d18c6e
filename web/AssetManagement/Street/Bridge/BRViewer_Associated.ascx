<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Bridge.Ownership" runat="server" />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="Bridge.ServiceStatus" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="Bridge.AsBuilt" runat="server" /><br />
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="Bridge.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="Bridge.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="Bridge.ExpiredBy" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
