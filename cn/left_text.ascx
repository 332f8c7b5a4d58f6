<%@ Control Language="C#" Inherits="cn_left_text" %>
<%=hotnews %>
