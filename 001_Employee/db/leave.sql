-- Leave management schema for DBLib, with its seed rows. Safe to load again.
CREATE TABLE IF NOT EXISTS employee (
    employee_id     integer PRIMARY KEY,
    employee_name   text    NOT NULL,
    leave_available integer NOT NULL
);

CREATE TABLE IF NOT EXISTS leave_history (
    leave_history_id serial  PRIMARY KEY,
    employee_id      integer NOT NULL REFERENCES employee (employee_id),
    leave_start_date date    NOT NULL,
    leave_end_date   date    NOT NULL,
    leave_reason     text,
    leave_type       text
);

INSERT INTO employee (employee_id, employee_name, leave_available) VALUES
    (1001, 'John Smith', 30),
    (1002, 'Mary Jones', 2)
ON CONFLICT (employee_id) DO NOTHING;
