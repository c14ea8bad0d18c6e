<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SEGViewer_Location" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="StreetSegment.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetSegment.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetSegment.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetSegment.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="StreetSegment.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="StreetSegment.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="StreetSegment.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="StreetSegment.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="StreetSegment.ZCoordinate" runat="server" />
</wx:GroupBox>
