#!/usr/bin/env bash
# 開発・CI 用データベースの準備 (何度実行してもよい): PostgreSQL を入れて起動し, ロールと DB を作り, スキーマとサンプルを読み直す
set -e
cd "$(dirname "$0")"
if ! command -v pg_ctlcluster >/dev/null; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
read -r ver name port status rest < <(pg_lsclusters -h | head -1)
[ "$status" = online ] || pg_ctlcluster "$ver" "$name" start
pg() { runuser -u postgres -- psql -p "$port" -qtAc "$1"; }
[ "$(pg "SELECT 1 FROM pg_roles WHERE rolname = 'h0710fmt'")" = 1 ] || pg "CREATE ROLE h0710fmt LOGIN PASSWORD 'h0710fmt'"
[ "$(pg "SELECT 1 FROM pg_database WHERE datname = 'h0710fmt'")" = 1 ] || pg "CREATE DATABASE h0710fmt OWNER h0710fmt"
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=h0710fmt psql -h localhost -p "$port" -U h0710fmt -d h0710fmt -q -v ON_ERROR_STOP=1 -f H0710FMT.sql
