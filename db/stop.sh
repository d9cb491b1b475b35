#!/usr/bin/env bash
# Stops the SQL Server stand-in and the private PostgreSQL cluster started by db/start.sh.
exec bash "$(dirname "${BASH_SOURCE[0]}")/start.sh" stop
