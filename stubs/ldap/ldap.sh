#!/bin/bash
# Stand-in for a domain's directory (an Active Directory server, which is not here) for the client's LDAP
# log-on and domain-user search (CConnectorLDAP): Debian's slapd with a throwaway config and database under
# <folder>, on ldap://127.0.0.1:<port>, base dc=scale,dc=local, holding one domain user
# cn=<login>,dc=scale,dc=local with the AD attributes the code reads (objectCategory person/user, name,
# sAMAccountName, userPrincipalName, displayName, distinguishedName, description).
# Usage: bash stubs/ldap/ldap.sh <folder> [port=3389] [login=ivanov] [password=Passw0rd1]
# Stop: kill $(cat <folder>/slapd.pid)
set -e
DIR=$(realpath -m "$1"); PORT=${2:-3389}; LOGIN=${3:-ivanov}; PASS=${4:-Passw0rd1}
BASE=dc=scale,dc=local
[ -f "$DIR/slapd.pid" ] && kill "$(cat "$DIR/slapd.pid")" 2>/dev/null && sleep 1
rm -rf "$DIR"; mkdir -p "$DIR/db"
# The AD attributes slapd's own schema lacks (AD's OIDs); objectCategory holds plain names, as AD's filters take them.
cat > "$DIR/ad.schema" <<S
attributetype ( 1.2.840.113556.1.4.782 NAME 'objectCategory' EQUALITY caseIgnoreMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 )
attributetype ( 1.2.840.113556.1.4.221 NAME 'sAMAccountName' EQUALITY caseIgnoreMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
attributetype ( 1.2.840.113556.1.4.656 NAME 'userPrincipalName' EQUALITY caseIgnoreMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
objectclass ( 1.3.6.1.4.1.4203.666.11.21 NAME 'adAccount' SUP top AUXILIARY
  MAY ( objectCategory \$ sAMAccountName \$ userPrincipalName \$ name \$ distinguishedName ) )
S
cat > "$DIR/slapd.conf" <<C
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include $DIR/ad.schema
pidfile $DIR/slapd.pid
modulepath /usr/lib/ldap
moduleload back_mdb
database mdb
suffix "$BASE"
directory $DIR/db
# As in AD: only a bound user reads the directory; an anonymous one may only log on.
access to attrs=userPassword by anonymous auth
access to * by users read
C
slapadd -q -f "$DIR/slapd.conf" <<L
dn: $BASE
objectClass: dcObject
objectClass: organization
dc: scale
o: scale

dn: cn=$LOGIN,$BASE
objectClass: inetOrgPerson
objectClass: adAccount
cn: $LOGIN
sn: $LOGIN
name: $LOGIN
objectCategory: person
objectCategory: user
sAMAccountName: $LOGIN
userPrincipalName: $LOGIN@scale.local
displayName: $LOGIN (scale.local)
description: Domain user
distinguishedName: cn=$LOGIN,$BASE
userPassword: $(slappasswd -s "$PASS")
L
slapd -f "$DIR/slapd.conf" -h "ldap://127.0.0.1:$PORT/"
