<%@ Control Language="C#" %>
<wx:GroupBox id="GBCabinet" Caption="Cabinet" runat="server">
  <wx:EditBox id="EBCabinetType" Caption="Cabinet type" Bind="StreetSignal.CabinetType" runat="server" />
  <wx:EditBox id="EBCabinetConstruction" Caption="Cabinet construction" Bind="StreetSignal.CabinetConstruction" runat="server" />
  <wx:EditBox id="EBControllerType" Caption="Controller type" Bind="StreetSignal.ControllerType" runat="server" />
</wx:GroupBox>
