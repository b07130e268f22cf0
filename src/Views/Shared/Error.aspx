<%@ Page %>
<h1>Error</h1>
