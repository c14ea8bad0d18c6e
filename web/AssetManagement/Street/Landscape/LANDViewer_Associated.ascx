<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LANDViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="Landscape.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="Landscape.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="Landscape.ExpiredBy" runat="server" /><br />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="Landscape.ServiceStatus" runat="server" />
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Landscape.Ownership" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="Landscape.AsBuilt" runat="server" />
  <wx:EditBox id="EBBudgetNumber" Caption="Budget number" Bind="Landscape.BudgetNumber" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
