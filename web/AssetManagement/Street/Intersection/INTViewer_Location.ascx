<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.INTViewer_Location" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="Intersection.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Intersection.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="Intersection.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="Intersection.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="Intersection.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="Intersection.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="Intersection.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="Intersection.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="Intersection.ZCoordinate" runat="server" />
</wx:GroupBox>
