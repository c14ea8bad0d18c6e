<%@ Control Language="C#" %>
<wx:GroupBox id="GBDetectors" Caption="Detectors" runat="server">
  <wx:EditBox id="EBDetectorType" Caption="Detector type" Bind="StreetSignal.DetectorType" runat="server" />
  <wx:EditBox id="EBNumberOfDetectors" Caption="Number of detectors" Bind="StreetSignal.NumberOfDetectors" runat="server" />
</wx:GroupBox>
