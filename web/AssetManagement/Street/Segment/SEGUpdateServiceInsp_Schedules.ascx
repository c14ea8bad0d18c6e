<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SEGUpdateServiceInsp_Schedules" %>
<wx:Grid id="gEmpSchedule" Bind="ServiceInsp.Schedules" Editable="true" runat="server">
  <wx:GridColumn id="gcScheduleResource" Bind="Resource" Caption="Resource" runat="server" />
  <wx:GridColumn id="gcScheduleDate" Bind="ScheduledDate" Caption="Date" runat="server" />
  <wx:GridColumn id="gcScheduleHours" Bind="Hours" Caption="Hours" runat="server" />
</wx:Grid>
