<%@ Application Inherits="PaymentsWebAppFramework.MvcApplication" %>
