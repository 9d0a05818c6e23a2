-- Stand-in for the SQL Server side of the product database: what PostgreSQL can define of the
-- T-SQL the program sends (the type DATETIME, the functions ISNULL, GETDATE, CHARINDEX, LEN,
-- DATEADD, the +/- between a date and a number of days, the schema dbo) and the stored
-- procedure GET_NEXT_ID. The forms PostgreSQL can't parse are rewritten by stubs/Shared/Tools.cs.
-- scripts/db.sh loads this file first, then db/schema.sql, then the other stubs/db/*.sql in name
-- order. Re-runnable.
--
-- Procedures: the program's "EXEC name args" runs as "SELECT * FROM name(args)" and
-- "GET_NEXT_ID field, table" as "SELECT GET_NEXT_ID('field', 'table') AS field", so every
-- procedure is a function here. Result columns are read by name: declare them quoted in upper
-- case, e.g. RETURNS TABLE ("MESSAGE" varchar), where the caller reads a column the SQL text
-- doesn't name.

CREATE SCHEMA IF NOT EXISTS dbo;

-- DATETIME
DO $$
BEGIN
	IF NOT EXISTS (SELECT 1 FROM pg_type WHERE typname = 'datetime' AND typnamespace = 'public'::regnamespace) THEN
		CREATE DOMAIN public.datetime AS timestamp;
	END IF;
END $$;

-- ISNULL(x, y): both arguments turned to their common type, as ISNULL(RH.ROUTING_ID, '0').
CREATE OR REPLACE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
	LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';

CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp
	LANGUAGE sql STABLE AS 'SELECT statement_timestamp()::timestamp';

-- CHARINDEX(find, in): 1-based position, 0 when absent; also on a NUMERIC (hours.minutes).
CREATE OR REPLACE FUNCTION charindex(text, text) RETURNS integer
	LANGUAGE sql IMMUTABLE AS 'SELECT strpos($2, $1)';
CREATE OR REPLACE FUNCTION charindex(text, numeric) RETURNS integer
	LANGUAGE sql IMMUTABLE AS 'SELECT strpos($2::text, $1)';

-- LEN: length without trailing blanks.
CREATE OR REPLACE FUNCTION len(text) RETURNS integer
	LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';

-- DATEADD(unit, n, d): Tools quotes the unit word (minute, hour, day ...); n is truncated to whole units.
CREATE OR REPLACE FUNCTION dateadd(text, numeric, timestamp) RETURNS timestamp
	LANGUAGE sql IMMUTABLE AS 'SELECT $3 + trunc($2) * (''1 '' || $1)::interval';

-- date + days, date - days
CREATE OR REPLACE FUNCTION datetime_add_days(timestamp, integer) RETURNS timestamp
	LANGUAGE sql IMMUTABLE AS 'SELECT $1 + make_interval(days => $2)';
CREATE OR REPLACE FUNCTION datetime_sub_days(timestamp, integer) RETURNS timestamp
	LANGUAGE sql IMMUTABLE AS 'SELECT $1 - make_interval(days => $2)';
-- date < string: the string is read as a date, as in PLAN_FINISH_DATE < CONVERT(NVARCHAR, GETDATE(), 102).
CREATE OR REPLACE FUNCTION datetime_lt_text(timestamp, text) RETURNS boolean
	LANGUAGE sql STABLE AS 'SELECT $1 < $2::timestamp';
DO $$
BEGIN
	IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'timestamp'::regtype AND oprright = 'integer'::regtype) THEN
		CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = datetime_add_days);
	END IF;
	IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '-' AND oprleft = 'timestamp'::regtype AND oprright = 'integer'::regtype) THEN
		CREATE OPERATOR - (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = datetime_sub_days);
	END IF;
	IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '<' AND oprleft = 'timestamp'::regtype AND oprright = 'text'::regtype) THEN
		CREATE OPERATOR < (LEFTARG = timestamp, RIGHTARG = text, FUNCTION = datetime_lt_text);
	END IF;
END $$;

-- GET_NEXT_ID field, table: hands out the value the counter column holds (the next id) and
-- stores that value + 1. NULL when the table has no row or the column is NULL.
CREATE OR REPLACE FUNCTION get_next_id(p_field text, p_table text) RETURNS integer
	LANGUAGE plpgsql AS $$
DECLARE
	iNextID integer;
BEGIN
	EXECUTE format('UPDATE %I SET %I = %I + 1 RETURNING %I - 1', lower(p_table), lower(p_field), lower(p_field), lower(p_field))
		INTO iNextID;
	RETURN iNextID;
END $$;

-- The other procedures and functions the jobs call (OBSOLETE_OBJECT, AUTO_ARCHIVAL,
-- Mail_MessageInterpret, WF_SET_MAIL, dbo.WF_ESCALATION, dbo.TASK_DEAY_STATUS) go in their own
-- files beside this one (e.g. stubs/db/procedures.sql), loaded after db/schema.sql.
