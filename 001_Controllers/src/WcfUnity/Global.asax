<%@ Application Inherits="WcfUnity.MvcApplication" %>
