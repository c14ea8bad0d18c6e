<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.CULViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Culvert.Ownership" runat="server" />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="Culvert.ServiceStatus" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="Culvert.AsBuilt" runat="server" /><br />
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="Culvert.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="Culvert.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="Culvert.ExpiredBy" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
