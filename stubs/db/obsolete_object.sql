-- Stand-in for the product database's stored procedure OBSOLETE_OBJECT (SQL Server), written for
-- PostgreSQL: "EXEC OBSOLETE_OBJECT 'DOC'" (SchedulerTools.ObsoleteDocument) runs as
-- "SELECT * FROM OBSOLETE_OBJECT('DOC')". Makes obsolete the documents whose OBSOLETE_DATE has come.
CREATE OR REPLACE FUNCTION obsolete_object(p_object_type varchar) RETURNS void
	LANGUAGE plpgsql AS $$
BEGIN
	IF p_object_type = 'DOC' THEN
		UPDATE DOC_INFO SET IS_OBSOLETE = 1
		WHERE COALESCE(IS_OBSOLETE, 0) = 0 AND OBSOLETE_DATE <= getdate();
	END IF;
END $$;
