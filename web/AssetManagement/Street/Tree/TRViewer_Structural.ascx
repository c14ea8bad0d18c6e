<%@ Control Language="C#" %>
<wx:GroupBox id="GBStructural" Caption="Tree" runat="server">
  <wx:EditBox id="EBBotanicalName" Caption="Botanical name" Bind="Tree.BotanicalName" runat="server" />
  <wx:EditBox id="EBTreeType" Caption="Type" Bind="Tree.TreeType" runat="server" /><br />
  <wx:EditBox id="EBDiameter" Caption="Diameter" Bind="Tree.Diameter" runat="server" />
  <wx:DropDownBox id="ddbDiameterUOM" Caption="Unit" Bind="Tree.DiameterUOM" runat="server" /><br />
  <wx:EditBox id="EBHeight" Caption="Height" Bind="Tree.Height" runat="server" />
  <wx:DropDownBox id="ddbHeightUOM" Caption="Unit" Bind="Tree.HeightUOM" runat="server" /><br />
  <wx:EditBox id="EBGrowingSpace" Caption="Growing space" Bind="Tree.GrowingSpace" runat="server" />
  <wx:DropDownBox id="ddbGrowingSpaceUOM" Caption="Unit" Bind="Tree.GrowingSpaceUOM" runat="server" /><br />
  <wx:EditBox id="EBWireHeight" Caption="Wire height" Bind="Tree.WireHeight" runat="server" />
  <wx:DropDownBox id="ddbWireHeightUOM" Caption="Unit" Bind="Tree.WireHeightUOM" runat="server" />
</wx:GroupBox>
