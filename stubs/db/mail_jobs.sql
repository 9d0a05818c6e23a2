-- Stand-in for the product database's procedure Mail_MessageInterpret and functions dbo.WF_ESCALATION and
-- dbo.TASK_DEAY_STATUS (SQL Server), written for PostgreSQL. They are called by the mail jobs of
-- Nucleus_GateWay.GetMail_Nucleus (SEND_WBS_DELAY_NOTIFICATIONS_AUTO, SEND_WBS_ALERTS_AUTO, WF_ESCALATIONS_AUTO).

-- EXEC Mail_MessageInterpret 'text', task id, 'TSK', 'MESSAGE' | 'SUBJECT', routing id, routing sub id, 0
-- (runs as SELECT * FROM Mail_MessageInterpret(...)): the text with its <<...>> placeholders filled from the
-- task, its project and the given routing; a placeholder without a value is dropped.
CREATE OR REPLACE FUNCTION Mail_MessageInterpret(p_sText text, p_iObjectID integer, p_sObjectType text, p_sPart text,
	p_iRoutingID integer, p_iRoutingSubID integer, p_iOption integer) RETURNS TABLE ("MESSAGE" varchar)
	LANGUAGE plpgsql STABLE AS $$
DECLARE
	sText text := p_sText;
	oTask record;
	oField record;
BEGIN
	SELECT WD.TASK_NAME, WD.AUTO_SCHEDULED_BY, OM.ORDER_NO, OM.ORDER_DESCRIPTION, to_char(WD.FORECAST_START_DATE, 'DD/MM/YYYY') AS FS,
		to_char(WD.FORECAST_FINISH_DATE, 'DD/MM/YYYY') AS FF, to_char(WD.ACT_START_DATE, 'DD/MM/YYYY') AS AS_,
		to_char(WD.ACT_FINISH_DATE, 'DD/MM/YYYY') AS AF, TS.STAGE_NAME, RH.SENT_TO, to_char(RH.SENT_DATE, 'DD/MM/YYYY') AS SD
	INTO oTask
	FROM WBS_DETAILS WD
	LEFT JOIN WBS_HEADER WH ON WH.WBS_ID = WD.WBS_ID
	LEFT JOIN ORDER_MASTER OM ON OM.ORDER_ID = WH.ORDER_ID
	LEFT JOIN WF_RUN_ROUTING_HISTORY RH ON RH.ROUTING_ID = p_iRoutingID AND RH.ROUTING_SUB_ID = p_iRoutingSubID
	LEFT JOIN WF_RUN WR ON WR.RUN_ID = RH.RUN_ID
	LEFT JOIN WF_TEAM_STAGE_DET TS ON TS.WF_TEAM_ID = WR.WF_TEAM_ID AND TS.STAGE_ID = RH.SENT_TO_STAGE_ID
	WHERE WD.TASK_ID = p_iObjectID;
	FOR oField IN SELECT * FROM (VALUES ('Task Name', oTask.TASK_NAME), ('Project ID', oTask.ORDER_NO),
		('Project Description', oTask.ORDER_DESCRIPTION), ('Forecasted Start', oTask.FS), ('Forecasted Finish', oTask.FF),
		('Actual Start', oTask.AS_), ('Actual Finish', oTask.AF), ('Completed On', oTask.AF), ('Scheduled by', oTask.AUTO_SCHEDULED_BY),
		('Current Stage', oTask.STAGE_NAME), ('Current Stage User', oTask.SENT_TO), ('Received On', oTask.SD)) AS F(sName, sValue)
	LOOP
		sText := regexp_replace(sText, '<<\s*' || replace(oField.sName, ' ', '\s+') || '\s*>>', coalesce(oField.sValue, ''), 'gi');
	END LOOP;
	RETURN QUERY SELECT regexp_replace(sText, '<<[^>]*>>', '', 'g')::varchar;
END $$;

-- dbo.WF_ESCALATION(calendar, from, days): the time the given working days after (before, when negative)
-- the date on the calendar. The schema holds no calendars: plain days.
CREATE OR REPLACE FUNCTION dbo.WF_ESCALATION(p_iCalendarID integer, p_dtFrom timestamp, p_dDays numeric) RETURNS timestamp
	LANGUAGE sql IMMUTABLE AS 'SELECT $2 + $3 * interval ''1 day''';

-- dbo.TASK_DEAY_STATUS(task id): 1 when the task is past its forecast finish without having finished, else 0.
CREATE OR REPLACE FUNCTION dbo.TASK_DEAY_STATUS(p_iTaskID integer) RETURNS integer
	LANGUAGE sql STABLE AS $$
	SELECT CASE WHEN ACT_FINISH_DATE IS NULL AND FORECAST_FINISH_DATE < getdate() THEN 1 ELSE 0 END
	FROM WBS_DETAILS WHERE TASK_ID = p_iTaskID
$$;
