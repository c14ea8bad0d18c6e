<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street culvert" runat="server">
  <wx:EditBox id="EBID" Caption="Unit ID" Bind="Culvert.ID" Required="true" runat="server" />
  <wx:EditBox id="EBStreetID" Caption="Street ID" Bind="Culvert.StreetID" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Culvert.Description" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="Culvert.Address" runat="server" />
</wx:GroupBox>
