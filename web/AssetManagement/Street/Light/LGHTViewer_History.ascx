<%@ Control Language="C#" %>
<wx:GroupBox id="GBHistory" Caption="History" runat="server">
  <wx:EditBox id="EBHistInstalledDate" Caption="Installed" Bind="StreetLight.InstalledDate" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBHistRemovalDate" Caption="Removed" Bind="StreetLight.RemovalDate" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBHistServiceStatus" Caption="Service status" Bind="StreetLight.ServiceStatus" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBHistTotalUsage" Caption="Total usage" Bind="StreetLight.TotalUsage" ReadOnly="true" runat="server" />
</wx:GroupBox>
