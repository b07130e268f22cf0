<%@ Page %>
<!DOCTYPE html>
<title>Our works</title>
<h1>Our works</h1>
