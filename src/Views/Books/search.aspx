<%@ Page %>
<h1>Search books</h1>
<form method="post" action="/Books/Search">
<input name="search"> <button>Search</button>
</form>
