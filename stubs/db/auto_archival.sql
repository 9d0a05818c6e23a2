-- Stand-in for the product database's stored procedure AUTO_ARCHIVAL (SQL Server), written for
-- PostgreSQL: "EXEC AUTO_ARCHIVAL" (SchedulerTools.ArchiveOutboxItems) runs as
-- "SELECT * FROM AUTO_ARCHIVAL()". Archives the sent mails of each sender's outbox once DATE_SENT
-- plus the sender's AUTO_ARCHIVE_DAYS has passed (no archiving when the sender has no such setting).
CREATE OR REPLACE FUNCTION auto_archival() RETURNS void
	LANGUAGE plpgsql AS $$
BEGIN
	UPDATE MAIL_BOX SET IS_ARCHIVED = 1
	FROM USER_MSTR UM
	WHERE UM.LOGIN_NAME = MAIL_BOX.MAIL_FROM AND COALESCE(MAIL_BOX.IS_ARCHIVED, 0) = 0
		AND MAIL_BOX.DATE_SENT + UM.AUTO_ARCHIVE_DAYS <= getdate();
END $$;
