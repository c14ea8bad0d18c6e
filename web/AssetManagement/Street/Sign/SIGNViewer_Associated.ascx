<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SIGNViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="StreetSign.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="StreetSign.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="StreetSign.ExpiredBy" runat="server" /><br />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="StreetSign.ServiceStatus" runat="server" />
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="StreetSign.Ownership" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="StreetSign.AsBuilt" runat="server" />
  <wx:AssetControl id="ACLight" Caption="Attached to light" Bind="StreetSign.StreetLight.ID" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
