<%@ Page %>
<!DOCTYPE html>
<title>Contact us</title>
<h1>Contact us</h1>
