<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street sign" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="StreetSign.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="StreetSign.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="StreetSign.Address" runat="server" />
</wx:GroupBox>
