<%@ Control Language="C#" %>
<wx:GroupBox id="GBPerfInds" Caption="Performance indicators" runat="server">
  <wx:EditBox id="EBExpectedLife" Caption="Expected life" Bind="StreetLight.ExpectedLife" runat="server" />
  <wx:DropDownBox id="ddbExpLifeUOM" Caption="Unit" Bind="StreetLight.ExpLifeUOM" runat="server" /><br />
  <wx:EditBox id="EBTotalUsage" Caption="Total usage" Bind="StreetLight.TotalUsage" runat="server" />
  <wx:EditBox id="ebTotalUsgUOM" Caption="Unit" Bind="StreetLight.TotalUsgUOM" runat="server" /><br />
  <wx:EditBox id="EBMTBF" Caption="Mean time between failures" Bind="StreetLight.MTBF" runat="server" />
  <wx:DropDownBox id="ddbMtbfUOM" Caption="Unit" Bind="StreetLight.MtbfUOM" runat="server" /><br />
  <wx:EditBox id="EBPerformanceIndicators" Caption="Performance indicators" Bind="StreetLight.PerformanceIndicators" TextMode="MultiLine" Rows="4" Columns="60" runat="server" />
</wx:GroupBox>
