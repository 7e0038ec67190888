<%@ Application Codebehind="Global.asax.cs" Inherits="localhost.Global" %>
