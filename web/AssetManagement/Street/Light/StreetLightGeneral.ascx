<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street light" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="StreetLight.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="StreetLight.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="StreetLight.Address" runat="server" />
</wx:GroupBox>
