<%@ Page %>
<!DOCTYPE html>
<title>Leadership</title>
<h1>Leadership</h1>
