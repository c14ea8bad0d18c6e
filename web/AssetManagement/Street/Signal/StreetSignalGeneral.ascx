<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street signal" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="StreetSignal.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="StreetSignal.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="StreetSignal.Address" runat="server" />
</wx:GroupBox>
