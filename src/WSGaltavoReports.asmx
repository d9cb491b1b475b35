<%@ WebService Language="C#" Class="Navigator.Brivetia.Services.WSGaltavoReports.WSGaltavoReports" %>
