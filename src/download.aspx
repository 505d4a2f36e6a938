<%@ Page Language="C#" Inherits="Download" %>
<form id="form1" runat="server"></form>
