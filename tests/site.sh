#!/usr/bin/env bash
# Starts the site from an empty database, then checks each job over HTTP.
cd "$(dirname "$0")/.."
FRESH=1 bash start.sh >/dev/null || { echo "0 passed, 1 failed"; exit 1; }
pass=0 fail=0
get() { curl -si -b /tmp/deliverable2/$1 -c /tmp/deliverable2/$1 "http://127.0.0.1:8080/$2" "${@:3}"; }
sql() { PGPASSWORD=deliverable2 psql -h 127.0.0.1 -U deliverable2 -qtA deliverable2; }
# check NAME TEXT PATTERN...: TEXT holds each pattern and no !pattern.
check() {
    local name=$1 text=$2 p bad=; shift 2
    for p; do
        if [[ $p == !* ]]; then grep -q -- "${p#!}" <<<"$text" && bad=$p; else grep -q -- "$p" <<<"$text" || bad=$p; fi
    done
    if [ -z "$bad" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $name: $bad"; fi
}
home="Location: /\s*$"

check "home pages" "$(get a '')$(get a Home/Index)$(get a Home/About)$(get a Home/Contact)" "Location: .*/Home/Index" \
    '"/Catagories"' Catagories/Pant User/SignUp User/Login User/logout '"/Cart"' '"/Admin"' "<h2>About" "<h2>Contact"
check "start: Web API and the error view" "$(get a api/none)$(get a Cart/removedishfromcart/9)" "No type" "an error"
check "admin and cart pages send nobody logged in to log in" "$(get nobody Admin/After_add_dish -d name=Hat)$(get nobody \
    Admin/ViewOrders)$(get nobody Cart/Add_to_cart)$(get nobody Cart/viewcustomerorders)" "Location: /User/Login" "!Product added" \
    "!<h2>Orders" "!an error"

sql <<'SQL'
insert into "PartyDresses" ("Name", price, "Size", path) values ('Red gown', '120', 'M', '/red.jpg');
insert into "Bridals" ("Name", price, "Size", path) values ('Lehenga', '900', 'S', '/l.jpg'), ('Veil', '40', 'S', '/v.jpg');
insert into "Admins" ("Name", "Passward", "Email") values ('boss', 'pw0', 'boss@shop');
SQL
check "categories: each page lists its own table" "$(get a Catagories/Index)$(get a Catagories/Bridal)" \
    "Red gown, 120, M" 'src="/red.jpg"' 'Add_to_cart?name=Red+gown"' "Lehenga, 900, S"
check "categories: no other table, empty list" "$(get a Catagories/Kurta)$(get a Catagories/Top)$(get a Catagories/Pant)" \
    "<h2>Kurta" "<h2>Top" "<h2>Pant" "!<li>"

check "sign up" "$(get a User/SignUp)$(get a User/AddInfo -d 'name=ann&address=Road&email=a@m&password=pw1')" \
    'action="/User/AddInfo"' 'name="address"' "$home"
check "log in: a customer goes home, an admin to Admin/Index, a wrong password sees the form" \
    "$(get a User/Login -d 'login-name=ann&login-password=pw1')$(get adm User/Login -d 'login-name=boss&login-password=pw0' \
    )$(get x User/Login -d 'login-name=ann&login-password=pw0')" "$home" "Location: /Admin\s*$" 'name="login-password"'

get b User/AddInfo -d 'name=bob&address=Lane&email=b@m&password=pw2' >/dev/null
get b User/Login -d 'login-name=bob&login-password=pw2' >/dev/null
other=$(get b Cart/Add_to_cart?name=Veil | grep -o 'Cart/removedishfromcart/[0-9]*')
get a "Cart/Add_to_cart?name=Red+gown&price=1" >/dev/null
cart=$(get a "Cart/Add_to_cart?name=Lehenga")
check "cart: add, apart from another customer's" "$(get a Cart/Index)$cart$(get a Cart/checkout)" "Cart/Add_to_cart" \
    "Red gown, 120" "Lehenga, 900" "!Veil" "Cart/viewcustomerorders"
remove=$(grep 'Red gown' <<<"$cart" | grep -o 'Cart/removedishfromcart/[0-9]*')
check "cart: remove, then the customer's orders" "$(get a "$remove" -L)$(get a Cart/viewcustomerorders)" \
    "!Red gown" "Lehenga" "!Veil"
check "cart: another customer's order stays" "$(get a $other)$(get b Cart/viewcustomerorders)" "Veil"

check "admin: add products, list them" "$(get adm Admin/Index)$(get adm Admin/Add_Product)$(get adm Admin/After_add_dish \
    -d 'name=Scarf&price=10&size=L&path=/s.jpg')$(get adm Admin/After_add_dish -d 'name=Shawl&price=30')$(get adm Admin/Products)" \
    "Admin/ViewOrders" 'action="/Admin/After_add_dish"' "Product added" "Scarf, 10, L, /s.jpg" "Shawl, 30"
id=$(sql <<<"select \"Id\" from \"Products\" where \"Name\" = 'Scarf'")
check "admin: update a product" "$(get adm Admin/Update_Product -d "id=$id&name=Scarf&price=12")$(get adm Admin/Products)" \
    "name=\"id\" value=\"$id\"" "Scarf, 12" "!Scarf, 10" "Shawl, 30"
check "admin: all orders" "$(get adm Admin/ViewOrders)" "Lehenga" "Veil"

check "log out empties that customer's cart" "$(get b User/logout)$(get b User/Login -d 'login-name=bob&login-password=pw2' \
    )$(get b Cart/viewcustomerorders)$(get a Cart/viewcustomerorders)" "$home" "!Veil" "Lehenga"
check "log out with nobody logged in" "$(get nobody User/logout)" "$home"

echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
