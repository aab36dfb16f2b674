<%@ Application Inherits="Deliverable_2.MvcApplication" Language="C#" %>
