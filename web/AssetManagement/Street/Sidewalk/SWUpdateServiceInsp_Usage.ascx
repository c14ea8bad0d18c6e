<%@ Control Language="C#" %>
<wx:Grid id="gResourceUsage" Bind="ServiceInsp.ResourceUsages" Editable="true" runat="server">
  <wx:GridColumn id="gcUsageResource" Bind="Resource" Caption="Resource" runat="server" />
  <wx:GridColumn id="gcUsageHours" Bind="Hours" Caption="Hours" runat="server" />
  <wx:GridColumn id="gcUsageCost" Bind="Cost" Caption="Cost" runat="server" />
</wx:Grid>
