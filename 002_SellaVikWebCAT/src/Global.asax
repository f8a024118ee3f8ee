<%@ Application Codebehind="Global.asax.cs" Inherits="SellaVik.Web.CAT.MvcApplication" Language="C#" %>
