#!/usr/bin/env bash
# Starts the stand-ins for the hosts the program needs and cannot have here (see stubs/):
#   - PostgreSQL (Debian's package), in a cluster of its own, holding the data;
#   - the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433 in front of it, with
#     Subiekt GT's tables and the sample data loaded.
# Every step looks first and does nothing that is already done, so running it again is cheap.
# Run as root (it runs PostgreSQL's tools as the postgres user).
#
#   stubs/start.sh            start what is not running
#   stubs/start.sh stop       stop the stand-ins this script started (PostgreSQL stays)
#   stubs/start.sh restart    stop, then start (after a change to a stand-in)
#   stubs/start.sh reset      drop the sample databases, load them again, start
#
# To add a stand-in: write start_NAME and stop_NAME and list NAME in STANDINS below.
set -euo pipefail

STUBS="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
STATE="${STUBS_STATE:-$STUBS/.run}"            # logs and pid files
mkdir -p "$STATE"

PG_VERSION="${PG_VERSION:-$(ls /usr/lib/postgresql 2>/dev/null | sort -V | tail -1)}"
PG_CLUSTER="${PG_CLUSTER:-reklamacje}"
PG_PORT="${PG_PORT:-5433}"
PG_DATABASE="${PG_DATABASE:-sqlserver}"        # the one PostgreSQL database; SQL Server databases are its schemas
SQLSERVER_PORT="${SQLSERVER_PORT:-1433}"
SQL_USER="${SQL_USER:-sa}"
SQL_PASSWORD="${SQL_PASSWORD:-Demo.2024}"
SQL_DATABASE="${SQL_DATABASE:-subiekt_demo}"
SQL_DATABASE2="${SQL_DATABASE2:-subiekt_demo2}"

STANDINS="sqlserver whatsnew"
WHATSNEW_PORT="${WHATSNEW_PORT:-8765}"

log() { echo "start.sh: $*"; }
die() { echo "start.sh: $*" >&2; exit 1; }

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

wait_port() {   # port seconds
    local i
    for ((i = 0; i < $2 * 4; i++)); do
        port_open "$1" && return 0
        sleep 0.25
    done
    return 1
}

# Starts a command in the background with its output in $STATE/NAME.log.
run_background() {   # name command...
    local name="$1"; shift
    nohup setsid "$@" >>"$STATE/$name.log" 2>&1 </dev/null 9>&- &
    echo $! >"$STATE/$name.pid"
}

stop_background() {   # name
    local pidfile="$STATE/$1.pid"
    [ -f "$pidfile" ] || return 0
    local pid; pid="$(cat "$pidfile")"
    if kill -0 "$pid" 2>/dev/null; then
        kill "$pid"
        local i
        for ((i = 0; i < 40; i++)); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
        log "stopped $1 (pid $pid)"
    fi
    rm -f "$pidfile"
}

# ---------------------------------------------------------------- PostgreSQL
psql_su() { PGOPTIONS="-c client_min_messages=warning" runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 -p "$PG_PORT" "$@"; }

start_postgres() {
    [ -n "$PG_VERSION" ] && command -v pg_createcluster >/dev/null ||
        die "PostgreSQL is not installed (apt-get install postgresql)"
    install -d -o postgres -g postgres -m 2775 /var/run/postgresql
    if ! pg_lsclusters -h | awk '{print $1"/"$2}' | grep -qx "$PG_VERSION/$PG_CLUSTER"; then
        log "creating PostgreSQL cluster $PG_VERSION/$PG_CLUSTER on port $PG_PORT"
        pg_createcluster "$PG_VERSION" "$PG_CLUSTER" --port "$PG_PORT" --start-conf manual \
            -- --encoding=UTF8 --locale=C.UTF-8 --auth-local=peer --auth-host=scram-sha-256 >/dev/null 9>&-
        echo "listen_addresses = '127.0.0.1'" >"/etc/postgresql/$PG_VERSION/$PG_CLUSTER/conf.d/standin.conf"
    fi
    if [ "$(pg_lsclusters -h | awk -v v="$PG_VERSION" -v c="$PG_CLUSTER" '$1 == v && $2 == c {print $4}')" != online ]; then
        log "starting PostgreSQL $PG_VERSION/$PG_CLUSTER"
        pg_ctlcluster "$PG_VERSION" "$PG_CLUSTER" start 9>&-
    fi
    wait_port "$PG_PORT" 30 || die "PostgreSQL does not answer on port $PG_PORT"

    if [ -z "$(psql_su -d postgres -tAc "select 1 from pg_roles where rolname = '$SQL_USER'")" ]; then
        log "creating the login $SQL_USER"
        psql_su -d postgres -c "create role \"$SQL_USER\" login password '$SQL_PASSWORD'"
    fi
    if [ -z "$(psql_su -d postgres -tAc "select 1 from pg_database where datname = '$PG_DATABASE'")" ]; then
        log "creating the database $PG_DATABASE"
        # Sorted the Polish way (ICU), as the Polish_CI_AS of a Subiekt GT server sorts.
        psql_su -d postgres -c "create database \"$PG_DATABASE\" owner \"$SQL_USER\" encoding 'UTF8' template template0
            locale_provider icu icu_locale 'pl-PL' lc_collate 'C.UTF-8' lc_ctype 'C.UTF-8'"
        psql_su -d postgres -c "alter database \"$PG_DATABASE\" set datestyle = 'ISO, DMY'"
    fi
    # SQL Server's functions and catalog views, again whenever tsql.sql changes.
    local sum; sum="$(md5sum <"$STUBS/SqlServer/sql/tsql.sql" | cut -c1-32)"
    if [ "$(psql_su -d "$PG_DATABASE" -tAc "select obj_description(oid, 'pg_namespace') from pg_namespace where nspname = 'tsql'")" != "$sum" ]; then
        log "loading the T-SQL functions (tsql.sql)"
        psql_su -d "$PG_DATABASE" -f "$STUBS/SqlServer/sql/tsql.sql"
        psql_su -d "$PG_DATABASE" -c "alter schema master owner to \"$SQL_USER\"; comment on schema tsql is '$sum'"
    fi
}

# ---------------------------------------------------------------- SQL Server stand-in
SQLSERVER_DIR="$STUBS/SqlServer"
SQLSERVER_DLL="$SQLSERVER_DIR/bin/Release/net10.0/SqlServerStandIn.dll"

build_sqlserver() {
    if [ ! -f "$SQLSERVER_DLL" ] || [ -n "$(find "$SQLSERVER_DIR" \( -path '*/bin' -o -path '*/obj' \) -prune -o \
            \( -name '*.cs' -o -name '*.csproj' \) -newer "$SQLSERVER_DLL" -print | head -1)" ]; then
        log "building the SQL Server stand-in"
        dotnet build "$SQLSERVER_DIR/SqlServer.csproj" -c Release --nologo -v quiet >"$STATE/sqlserver-build.log" 2>&1 9>&- ||
            { cat "$STATE/sqlserver-build.log" >&2; die "building the SQL Server stand-in failed"; }
    fi
}

# A sample database is loaded once; again (dropped first, with all in it) when its files change.
load_database() {   # database files...
    local db="$1"; shift
    local sum; sum="$(cat "$@" | md5sum | cut -c1-32)"
    local loaded; loaded="$(psql_su -d "$PG_DATABASE" -tAc "select coalesce(obj_description(oid, 'pg_namespace'), '-') from pg_namespace where nspname = '$db'")"
    [ "$loaded" = "$sum" ] && return 0
    if [ -n "$loaded" ]; then
        log "the sample files of $db changed: loading it again"
        psql_su -d "$PG_DATABASE" -c "drop schema \"$db\" cascade"
    fi
    log "loading Subiekt GT's tables and sample data into $db"
    if ! PG_PORT="$PG_PORT" PG_DATABASE="$PG_DATABASE" dotnet "$SQLSERVER_DLL" load --database "$db" \
            --user "$SQL_USER" --password "$SQL_PASSWORD" "$@" 9>&-; then
        psql_su -d "$PG_DATABASE" -c "drop schema if exists \"$db\" cascade"
        die "loading $db failed"
    fi
    psql_su -d "$PG_DATABASE" -c "comment on schema \"$db\" is '$sum'"
}

start_sqlserver() {
    build_sqlserver
    load_database "$SQL_DATABASE" "$SQLSERVER_DIR/sql/subiekt.sql" "$SQLSERVER_DIR/sql/sample.sql"
    load_database "$SQL_DATABASE2" "$SQLSERVER_DIR/sql/subiekt.sql" "$SQLSERVER_DIR/sql/sample2.sql"
    if port_open "$SQLSERVER_PORT"; then
        log "SQL Server stand-in already answers on 127.0.0.1:$SQLSERVER_PORT"
        return 0
    fi
    log "starting the SQL Server stand-in on 127.0.0.1:$SQLSERVER_PORT (log: $STATE/sqlserver.log)"
    run_background sqlserver env PG_PORT="$PG_PORT" PG_DATABASE="$PG_DATABASE" \
        dotnet "$SQLSERVER_DLL" --port "$SQLSERVER_PORT"
    wait_port "$SQLSERVER_PORT" 60 || { tail -20 "$STATE/sqlserver.log" >&2; die "the SQL Server stand-in did not start"; }
}

stop_sqlserver() { stop_background sqlserver; }

# ---------------------------------------------------------------- what's-new page
start_whatsnew() {
    port_open "$WHATSNEW_PORT" && return 0
    log "serving stubs/whatsnew on 127.0.0.1:$WHATSNEW_PORT"
    run_background whatsnew python3 -m http.server "$WHATSNEW_PORT" --bind 127.0.0.1 --directory "$STUBS"
    wait_port "$WHATSNEW_PORT" 10 || die "the what's-new page did not start"
}

stop_whatsnew() { stop_background whatsnew; }

reset_samples() {
    start_postgres
    for db in "$SQL_DATABASE" "$SQL_DATABASE2"; do
        psql_su -d "$PG_DATABASE" -c "drop schema if exists \"$db\" cascade"
    done
    log "sample databases dropped"
}

# ---------------------------------------------------------------- main
# One run at a time on this machine. Whatever is started from here and lives on (PostgreSQL,
# the stand-ins, dotnet's build servers) is started without the lock's descriptor 9.
exec 9>"${TMPDIR:-/tmp}/reklamacje-stubs-start.lock"
flock 9
case "${1:-start}" in
    start)
        start_postgres
        for s in $STANDINS; do "start_$s"; done
        log "ready: SQL Server at 127.0.0.1,$SQLSERVER_PORT, login $SQL_USER / $SQL_PASSWORD, databases $SQL_DATABASE and $SQL_DATABASE2"
        ;;
    stop)
        for s in $STANDINS; do "stop_$s"; done
        ;;
    restart)
        for s in $STANDINS; do "stop_$s"; done
        exec 9>&-
        exec bash "$STUBS/start.sh" start
        ;;
    reset)
        for s in $STANDINS; do "stop_$s"; done
        reset_samples
        exec 9>&-
        exec bash "$STUBS/start.sh" start
        ;;
    *)
        die "usage: $0 [start|stop|restart|reset]"
        ;;
esac
