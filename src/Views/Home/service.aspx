<%@ Page %>
<h1>Service</h1>
