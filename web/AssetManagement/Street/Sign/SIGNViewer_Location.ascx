<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SIGNViewer_Location" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="StreetSign.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetSign.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetSign.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetSign.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="StreetSign.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="StreetSign.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="StreetSign.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="StreetSign.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="StreetSign.ZCoordinate" runat="server" />
</wx:GroupBox>
