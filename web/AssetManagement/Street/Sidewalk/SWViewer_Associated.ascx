<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SWViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Sidewalk.Ownership" runat="server" />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="Sidewalk.ServiceStatus" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="Sidewalk.AsBuilt" runat="server" /><br />
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="Sidewalk.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="Sidewalk.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="Sidewalk.ExpiredBy" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
