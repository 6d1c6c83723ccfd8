<%@ Application Inherits="WebOperator.Global" Language="C#" %>
