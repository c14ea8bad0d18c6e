<%@ Control Language="C#" %>
<wx:GroupBox id="GBPerfInds" Caption="Performance indicators" runat="server">
  <wx:EditBox id="EBExpectedLife" Caption="Expected life" Bind="StreetSignal.ExpectedLife" runat="server" />
  <wx:DropDownBox id="ddbExpLifeUOM" Caption="Unit" Bind="StreetSignal.ExpLifeUOM" runat="server" /><br />
  <wx:EditBox id="EBTotalUsage" Caption="Total usage" Bind="StreetSignal.TotalUsage" runat="server" /><br />
  <wx:EditBox id="EBMTBF" Caption="Mean time between failures" Bind="StreetSignal.MTBF" runat="server" />
  <wx:DropDownBox id="ddbMtbfUOM" Caption="Unit" Bind="StreetSignal.MtbfUOM" runat="server" /><br />
  <wx:EditBox id="EBPerformanceIndicators" Caption="Performance indicators" Bind="StreetSignal.PerformanceIndicators" TextMode="MultiLine" Rows="4" Columns="60" runat="server" />
</wx:GroupBox>
