<%@ Page %>
<!DOCTYPE html>
<title>Events</title>
<h1>Events</h1>
