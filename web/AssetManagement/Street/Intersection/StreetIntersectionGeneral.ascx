<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street intersection" runat="server">
  <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="Intersection.ID" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Intersection.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="Intersection.Address" runat="server" />
</wx:GroupBox>
