<%@ Control Language="C#" %>
<wx:GroupBox id="GBHeads" Caption="Signal heads" runat="server">
  <wx:EditBox id="EBPoleNumber" Caption="Pole number" Rule="OnClickPolePopup" runat="server" />
  <wx:Grid id="gdHeads" Bind="StreetSignal.StreetSignalHeads" Editable="true" runat="server">
    <wx:GridColumn id="gcPoleKey" Bind="Pole.DetailKey" Caption="Pole key" runat="server" />
    <wx:GridColumn id="gcHeadType" Bind="HeadType" Caption="Head type" runat="server" />
    <wx:GridColumn id="gcDirection" Bind="Direction" Caption="Direction" runat="server" />
    <wx:GridColumn id="gcNumberOfLenses" Bind="NumberOfLenses" Caption="Lenses" runat="server" />
  </wx:Grid>
</wx:GroupBox>
