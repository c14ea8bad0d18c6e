<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street sidewalk" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="Sidewalk.ID" Required="true" runat="server" />
  <wx:EditBox id="EBStreetID" Caption="Street ID" Bind="Sidewalk.StreetID" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Sidewalk.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="Sidewalk.Address" runat="server" />
</wx:GroupBox>
