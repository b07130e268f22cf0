<%@ Page %>
<!DOCTYPE html>
<title>FAQ</title>
<h1>FAQ</h1>
