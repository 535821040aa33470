#!/bin/sh
# Stand-in setup: makes the stand-in CA and the chat server's certificate for the hosts the
# program names, writes certs/server.pfx for ChatServer, and makes Mono's TLS trust the CA
# (cert-sync --user). Generated files stay out of git (certs/ is ignored). The CA is kept once per
# user (cert-sync --user trusts exactly the file it is given), so every checkout shares it.
set -e
ca="${HOME}/.lantenix-standin-ca"
cd "$(dirname "$0")"
mkdir -p certs "$ca"
cd certs
if [ ! -f "$ca/ca.pem" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout "$ca/ca.key" -out "$ca/ca.pem" \
        -subj "/CN=LanteNix stand-in CA $(openssl rand -hex 4)" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign"
fi
cat > server.ext <<'EXT'
basicConstraints=CA:FALSE
keyUsage=critical,digitalSignature,keyEncipherment
extendedKeyUsage=serverAuth
subjectAltName=DNS:wx.qq.com,DNS:wx2.qq.com,DNS:file.wx.qq.com,DNS:file.wx2.qq.com,DNS:webpush.wx.qq.com,DNS:webpush.wx2.qq.com,DNS:webpush.weixin.qq.com,DNS:login.wx.qq.com,DNS:wxchat.teldenia.com.au
EXT
openssl req -newkey rsa:2048 -nodes -keyout server.key -out server.csr -subj "/CN=wx.qq.com"
openssl x509 -req -in server.csr -CA "$ca/ca.pem" -CAkey "$ca/ca.key" -set_serial "0x$(openssl rand -hex 8)" -days 3650 -sha256 \
    -extfile server.ext -out server.pem
# Mono reads PKCS#12 with the older SHA1/3DES protection only.
openssl pkcs12 -export -out server.pfx -inkey server.key -in server.pem -passout pass:standin \
    -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
cert-sync --user "$ca/ca.pem"
