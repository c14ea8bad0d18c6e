<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SEGViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="StreetSegment.Ownership" runat="server" />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="StreetSegment.ServiceStatus" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="StreetSegment.AsBuilt" runat="server" /><br />
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="StreetSegment.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="StreetSegment.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="StreetSegment.ExpiredBy" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
