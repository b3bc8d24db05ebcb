"""The audience list for students, staff, ranks and semesters (groups and details: test_browser)."""


def names(browser):
    return [row[2] for row in browser.rows('FpSpread2')]


def students(browser, degree, batches=None):
    browser.tick('Chkdeg', degree)
    for batch in batches or browser.items('Chkbat'):
        browser.tick('Chkbat', batch)
    return browser


def test_go_lists_the_matching_students(browser):
    students(browser, 'B.Sc', ['2025']).click('btngo')
    assert names(browser) == ['Anitha R', 'Bala K', 'Chitra S']
    assert browser.rows('FpSpread2')[0][1:] == ['25CS01', 'Anitha R', '9000000001', 'anitha@example.org']
    assert 'type="checkbox"' in browser.html.split('FpSpread2', 1)[1]
    browser.tick('chklstsection', 'B').click('btngo')
    assert names(browser) == ['Bala K']


def test_go_without_a_choice_or_a_match(browser):
    browser.check('Chkbatsel', False).click('btngo')
    assert 'Please select the batch and degree' in browser.html and not browser.rows('FpSpread2')
    students(browser, 'B.Com').tick('chklsregion', 'Muslim').click('btngo')
    assert 'No Records Found' in browser.html and not browser.rows('FpSpread2')


def test_admitted_students_only(browser):
    students(browser, 'B.Sc').select('ddlbank', '1').click('btngo')
    assert names(browser) == ['Anitha R', 'Bala K']


def test_staff_lists_departments_types_designations_and_staff(browser):
    browser.check('rdbtnstaff')
    assert browser.name('rdbtnstudent') not in browser.form.fields
    assert browser.items('CheckBoxList1') == ['Administration', 'Computer Science', 'Mathematics']
    assert browser.items('chklststafftype') == ['Non Teaching', 'Teaching']
    assert browser.items('chklstdesignation') == ['Assistant Professor', 'Clerk', 'Professor']
    browser.click('Button2')
    assert names(browser) == ['Dr. Kumar', 'Mr. Mani', 'Ms. Lakshmi']
    browser.tick('CheckBoxList1', 'Administration', False).tick('chklstdesignation', 'Professor').click('Button2')
    assert names(browser) == ['Dr. Kumar']
    browser.check('CheckBox1').check('CheckBox1', False).click('Button2')
    assert 'Please select the department' in browser.html


def test_rank_narrows_the_list(browser):
    students(browser, 'B.Sc').post(fields={browser.name('txtrankfrom'): '2', browser.name('txtrankto'): '4'}, button='btngo')
    assert names(browser) == ['Dinesh M', 'Bala K', 'Chitra S']
    browser.post(browser.name('rbl_rankfilter'), fields={browser.name('rbl_rankfilter'): '1'})
    assert browser.items('chklsrank')[:3] == ['1', '2', '3']
    browser.tick('chklsrank', '1').tick('chklsrank', '4').click('btngo')
    assert names(browser) == ['Dinesh M', 'Anitha R']


def test_year_and_semester_lists(browser):
    browser.tick('Chkyear', '2')
    assert browser.items('chklstsem') == ['3', '4']
    browser.check('Chkyearsel')
    assert browser.ticked('Chkyear') == ['1', '2', '3', '4'] and len(browser.items('chklstsem')) == 8
    browser.check('Chksemsel')
    assert browser.ticked('chklstcursem') == browser.items('chklstcursem') == ['1', '3', '5', '7']
    students(browser, 'B.Sc').check('Chksemsel', False).tick('chklstcursem', '3').click('btngo')
    assert names(browser) == ['Dinesh M']
