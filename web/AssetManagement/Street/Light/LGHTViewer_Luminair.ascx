<%@ Control Language="C#" %>
<wx:GroupBox id="GBLuminair" Caption="Luminaires" runat="server">
  <wx:EditBox id="EBBracketNumber" Caption="Bracket number" Rule="OnClickBracketPopup" runat="server" />
  <wx:Grid id="gdLuminair" Bind="StreetLight.LightLuminairs" DataKey="LuminairKey" Editable="true"
      AddRule="AddLuminair" UpdateRule="UpdateLuminair" DeleteRule="DeleteLuminair" runat="server">
    <wx:GridColumn id="gcLuminair" Bind="LuminairNumber" Caption="Luminaire number" runat="server" />
    <wx:GridColumn id="gcLuminairKey" Bind="LuminairKey" Caption="Key" ReadOnly="true" runat="server" />
    <wx:GridColumn id="gcLuminairType" Bind="LuminairType.Code" Caption="Luminaire type" runat="server" />
    <wx:GridColumn id="gcBracketNum" Bind="LightBracket.BracketNumber" Caption="Bracket number" runat="server" />
    <wx:GridColumn id="gcBallast" Bind="BallastType.Code" Caption="Ballast" runat="server" />
    <wx:GridColumn id="gcDistributionType" Bind="DistributionType.Code" Caption="Distribution" runat="server" />
    <wx:GridColumn id="gcLuminairManufacturer" Bind="Manufacturer.Code" Caption="Luminaire manufacturer" runat="server" />
    <wx:GridColumn id="gcLuminairModel" Bind="LuminairModel" Caption="Luminaire model" runat="server" />
    <wx:GridColumn id="gcLampType" Bind="LampType.Code" Caption="Lamp type" runat="server" />
    <wx:GridColumn id="gcLampManufacturer" Bind="LampManufacturer.Code" Caption="Lamp manufacturer" runat="server" />
    <wx:GridColumn id="gcLampModel" Bind="LampModel" Caption="Lamp model" runat="server" />
    <wx:GridColumn id="gcLampHolder" Bind="HolderType.Code" Caption="Lamp holder" runat="server" />
    <wx:GridColumn id="gcNumLamps" Bind="NumberOfLamps" Caption="Lamps" runat="server" />
    <wx:GridColumn id="gcLampWatts" Bind="LampWattage" Caption="Lamp watts" runat="server" />
    <wx:GridColumn id="gcCircuitWatts" Bind="CircuitWattage" Caption="Circuit watts" runat="server" />
    <wx:GridColumn id="gcInstalled" Bind="InstalledDate" Caption="Installed" runat="server" />
  </wx:Grid>
</wx:GroupBox>
