<%@ Control Language="C#" %>
<wx:GroupBox id="GBHistory" Caption="History" runat="server">
  <wx:EditBox id="EBHistInstalledDate" Caption="Installed" Bind="StreetSignal.InstalledDate" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBHistRemovalDate" Caption="Removed" Bind="StreetSignal.RemovalDate" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBHistServiceStatus" Caption="Service status" Bind="StreetSignal.ServiceStatus" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBHistTotalUsage" Caption="Total usage" Bind="StreetSignal.TotalUsage" ReadOnly="true" runat="server" />
</wx:GroupBox>
