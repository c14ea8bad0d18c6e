<%@ Control Language="C#" %>
<wx:GroupBox id="GBCrossStreets" Caption="Cross streets" runat="server">
  <wx:Grid id="gdCrossStreets" Bind="Intersection.IntersectionCrossStreets" runat="server">
    <wx:GridColumn id="gcStreetID" Bind="Street.ID" Caption="Street ID" runat="server" />
    <wx:GridColumn id="gcDescription" Bind="Street.Description" Caption="Description" runat="server" />
    <wx:GridColumn id="gcDetailKey" Bind="DetailKey" Caption="Key" ReadOnly="true" runat="server" />
  </wx:Grid>
  <wx:NavigationBar id="NBCrossStreets" runat="server">
    <wx:Button id="BtnAddCrossStreet" Text="Add cross street" Rule="OnPopupStreetDefn" runat="server" />
  </wx:NavigationBar>
</wx:GroupBox>
