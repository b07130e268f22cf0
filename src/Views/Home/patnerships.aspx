<%@ Page %>
<h1>Partnerships</h1>
