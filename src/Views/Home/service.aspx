<%@ Page %>
<!DOCTYPE html>
<title>Service</title>
<h1>Service</h1>
