<%@ WebService Language="C#" CodeBehind="TableCSVS_API.asmx.cs" Class="TableServer.TableCSVS_API" %>
