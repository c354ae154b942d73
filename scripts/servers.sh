#!/usr/bin/env bash
# Starts or stops the servers that the mail and FTP jobs talk to, all on 127.0.0.1:
#   SMTP (aiosmtpd, AUTH)  port 2525   POP3 (dovecot) port 1110   FTP (pyftpdlib) port 2121
# One user and password for all: zennelio / zennelio-pass. Mail lands in $ZL_SERVERS/Maildir,
# the FTP root is $ZL_SERVERS/ftp. LINE Notify stand-in (stubs/line_notify.py) port 8089, accepting $LINE_TOKEN;
# what it accepts is appended to $ZL_SERVERS/line_notify.jsonl. Usage: scripts/servers.sh start|stop
set -eu
D=${ZL_SERVERS:-/tmp/zennelio-servers}
USER_NAME=zennelio PASS=zennelio-pass
LINE_TOKEN=ZenneLioLineNotifyTestToken0123456789abcdef
here=$(cd "$(dirname "$0")" && pwd)
stop() {
  for p in "$D"/*.pid; do
    [ -f "$p" ] || continue
    pid=$(cat "$p"); kill "$pid" 2>/dev/null || true
    for i in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
    rm -f "$p"
  done
}
case "${1:-}" in
start)
  stop
  mkdir -p "$D"/Maildir/{cur,new,tmp} "$D"/run "$D"/state "$D"/ftp
  echo "$USER_NAME:{PLAIN}$PASS" > "$D/passwd"
  cat > "$D/dovecot.conf" <<CONF
protocols = pop3
listen = 127.0.0.1
base_dir = $D/run
state_dir = $D/state
log_path = $D/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = maildir:$D/Maildir
pop3_uidl_format = %08Xu%08Xv
first_valid_uid = 1
first_valid_gid = 1
passdb {
  driver = passwd-file
  args = $D/passwd
}
userdb {
  driver = static
  args = uid=mail gid=mail home=$D
}
service pop3-login {
  inet_listener pop3 {
    address = 127.0.0.1
    port = 1110
  }
}
service imap-login {
  inet_listener imap {
    port = 0
  }
}
CONF
  chown -R mail:mail "$D/Maildir"
  chmod 755 "$D"
  /usr/sbin/dovecot -F -c "$D/dovecot.conf" > "$D/dovecot.out" 2>&1 &
  echo $! > "$D/dovecot.pid"
  setpriv --reuid=mail --regid=mail --clear-groups /usr/bin/python3 "$here/smtpd.py" 2525 "$D/Maildir" "$USER_NAME" "$PASS" > "$D/smtpd.log" 2>&1 &
  echo $! > "$D/smtpd.pid"
  /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$D/ftp" -u "$USER_NAME" -P "$PASS" > "$D/ftpd.log" 2>&1 &
  echo $! > "$D/ftpd.pid"
  /usr/bin/python3 "$here/../stubs/line_notify.py" 8089 "$D/line_notify.jsonl" "$LINE_TOKEN" > "$D/line_notify.log" 2>&1 &
  echo $! > "$D/line_notify.pid"
  for port in 2525 1110 2121 8089; do
    for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
  done
  echo "servers started in $D"
  ;;
stop) stop ;;
*) echo "usage: $0 start|stop"; exit 2 ;;
esac
