#!/usr/bin/env bash
# Starts the SQL Server stand-in (stubs/SqlServer) for runs and tests on this machine: MariaDB
# (installed and started when missing), the catalog, its SQL login and T_FRAMEWORK, then the stand-in on
# 127.0.0.1:$SQLSTUB_PORT, in the background; returns once it accepts connections.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${SQLSTUB_PORT:-1433}
catalog=${SQLSTUB_CATALOG:-sqlstring}
login=${SQLSTUB_LOGIN:-sqlstring}
password=${SQLSTUB_PASSWORD:-sqlstring_pwd}

if ! command -v mariadbd >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS \`$catalog\`;
    CREATE USER IF NOT EXISTS '$login'@'%' IDENTIFIED BY '$password';
    GRANT ALL ON \`$catalog\`.* TO '$login'@'%';"
mariadb "$catalog" -e "SELECT 1 FROM T_FRAMEWORK LIMIT 1" >/dev/null 2>&1 \
    || mariadb "$catalog" <"$here/../src/Database/T_FRAMEWORK.sql"

if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
    dotnet build -c Release -o "$here/SqlServer/bin/out" "$here/SqlServer" >/dev/null
    SQLSTUB_PORT=$port nohup dotnet "$here/SqlServer/bin/out/SqlServer.dll" >/tmp/sqlserver-stand-in.log 2>&1 &
    for _ in $(seq 60); do
        (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
        sleep 0.5
    done
fi
(exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null || { cat /tmp/sqlserver-stand-in.log; exit 1; }
echo "SQL Server stand-in on 127.0.0.1:$port, catalog $catalog, login $login"
