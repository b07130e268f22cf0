<%@ Page %>
<!DOCTYPE html>
<title>Partnerships</title>
<h1>Partnerships</h1>
