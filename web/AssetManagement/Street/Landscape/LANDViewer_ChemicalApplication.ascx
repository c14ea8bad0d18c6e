<%@ Control Language="C#" %>
<wx:GroupBox id="GBChemicalApplication" Caption="Chemical applications" runat="server">
  <wx:Grid id="gdChemicalApplication" Bind="Landscape.LandscapeChemicalApplications" Editable="true" runat="server">
    <wx:GridColumn Bind="Chemical" Caption="Chemical" runat="server" />
    <wx:GridColumn Bind="ApplicationDate" Caption="Application date" runat="server" />
    <wx:GridColumn Bind="Quantity" Caption="Quantity" runat="server" />
  </wx:Grid>
</wx:GroupBox>
