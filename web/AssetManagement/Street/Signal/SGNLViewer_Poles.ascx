<%@ Control Language="C#" %>
<wx:GroupBox id="GBPoles" Caption="Poles" runat="server">
  <wx:Grid id="gdPoles" Bind="StreetSignal.StreetSignalPoles" Editable="true" runat="server">
    <wx:GridColumn id="gcPoleNumber" Bind="PoleNumber" Caption="Pole number" runat="server" />
    <wx:GridColumn id="gcShape" Bind="Shape.Code" Caption="Shape" runat="server" />
    <wx:GridColumn id="gcMaterial" Bind="Material.Code" Caption="Material" runat="server" />
    <wx:GridColumn id="gcArmType" Bind="ArmType.Code" Caption="Arm type" runat="server" />
    <wx:GridColumn id="gcLength" Bind="Length" Caption="Length" runat="server" />
    <wx:GridColumn id="gcHeight" Bind="Height" Caption="Height" runat="server" />
    <wx:GridColumn id="gcInstalled" Bind="InstalledDate" Caption="Installed" runat="server" />
    <wx:GridColumn id="gcFoundation" Bind="Foundation.Code" Caption="Foundation" runat="server" />
    <wx:GridColumn id="gcLightType" Bind="StreetLightType.Code" Caption="Light type" runat="server" />
    <wx:GridColumn id="gcCatenary" Bind="NumberOfCatenaries" Caption="Catenaries" runat="server" />
    <wx:GridColumn id="gcTether" Bind="NumberOfTethers" Caption="Tethers" runat="server" />
    <wx:GridColumn id="gcSpan" Bind="NumberOfSpans" Caption="Spans" runat="server" />
    <wx:GridColumn id="gcSignalHeads" Caption="Signal heads" ReadOnly="true" runat="server" />
  </wx:Grid>
</wx:GroupBox>
