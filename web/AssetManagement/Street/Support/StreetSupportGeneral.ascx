<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street support" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="Support.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Support.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="Support.Address" runat="server" />
</wx:GroupBox>
