<%@ Page %>
<!DOCTYPE html>
<title>Error</title>
<h1>Error</h1>
