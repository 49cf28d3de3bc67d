/* Task metrics report: one DATALINES4 row a task, filled in by the task. */
data work.taskstats;
  infile datalines4 dsd truncover;
  length flow $ 256 ordinal 8 name $ 256 type $ 40 modifiedby $ 64
         runtime 8 created 8 modified 8 haserror $ 1;
  informat created modified datetime20.;
  format created modified datetime20.;
  label flow="Process flow" ordinal="#" name="Task" type="Type" modifiedby="Modified by"
        runtime="Run time (seconds)" created="Created" modified="Modified" haserror="Error";
  input flow ordinal name type modifiedby runtime created modified haserror;
datalines4;
{0};;;;
run;

title "Task metrics for {1}";
proc print data=work.taskstats label noobs;
run;
title;
