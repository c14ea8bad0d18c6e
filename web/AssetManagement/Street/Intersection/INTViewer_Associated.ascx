<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.INTViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="Intersection.UnitType" runat="server" />
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Intersection.Ownership" runat="server" />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="Intersection.ServiceStatus" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="Intersection.AsBuilt" runat="server" />
  <wx:EditBox id="EBBudgetNumber" Caption="Budget number" Bind="Intersection.BudgetNumber" runat="server" /><br />
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="Intersection.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="Intersection.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="Intersection.ExpiredBy" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
