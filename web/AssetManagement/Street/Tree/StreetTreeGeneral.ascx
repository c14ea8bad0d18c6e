<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street tree" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="Tree.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Tree.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="Tree.Address" runat="server" />
</wx:GroupBox>
