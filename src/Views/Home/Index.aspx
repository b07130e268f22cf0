<%@ Page %>
<h1>Home</h1>
<ul>
<li><a href="/Home/blog">Blog</a>
<li><a href="/Home/leadership">Leadership</a>
<li><a href="/Home/news">News</a>
<li><a href="/Home/our_works">Our works</a>
<li><a href="/Home/patnerships">Partnerships</a>
<li><a href="/Home/post">Post</a>
<li><a href="/Home/service">Service</a>
<li><a href="/Home/signin">Sign in</a>
<li><a href="/Home/signup">Sign up</a>
<li><a href="/Books/search">Search books</a>
<li><a href="/Books/product1">Product 1</a>
<li><a href="/Books/all_products">All products</a>
<li><a href="/Admin/Index">Admin</a>
<li><a href="/Admin/contact_us">Contact us</a>
<li><a href="/Admin/events">Events</a>
<li><a href="/Admin/faq">FAQ</a>
</ul>
