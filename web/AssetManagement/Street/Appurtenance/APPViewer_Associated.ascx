<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.APPViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="StreetAppurtenance.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="StreetAppurtenance.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="StreetAppurtenance.ExpiredBy" runat="server" /><br />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="StreetAppurtenance.ServiceStatus" runat="server" />
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="StreetAppurtenance.Ownership" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="StreetAppurtenance.AsBuilt" runat="server" />
  <wx:AssetControl id="ACLight" Caption="Attached to light" Bind="StreetAppurtenance.StreetLight.ID" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
